/*
 * Models one cell of the routing matrix, where a channel-group column crosses a stream row, and
 * splits it into DrawingSquare children. The constructor fixes the cell's bounds from the group's
 * horizontal offsets and the stream's vertical offsets. It tests the pointer, flags mixed mappings
 * and builds the squares, each of which reads back this pair's bounds and expansion state. Render
 * paints the background, the cell fill, the cutting lines and then each square.
 * RenderConnectionLines delegates to the squares and draws the hovered one after the rest.
 */
using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Media;
using TelbeVo.Controls.Common;
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing.Matrix;

public sealed class DrawingPair
{
    private readonly RoutingMatrixControlData _controlData;
    private readonly RoutingMatrixStyleData _styleData;
    private readonly RoutingMatrixDimensions _dimensions;
    private readonly bool _isEditable;
    /// <summary>
    /// Set only inside CreateSquares; holds the last square found under the pointer, or null.
    /// </summary>
    private DrawingSquare? _hoveredSquare;

    public DrawingPair(DrawingChannelGroup group, DrawingStreamItem streamInputs, RoutingMatrixControlData controlData)
    {
        _isEditable = controlData.IsEditable;
        _controlData = controlData;
        DrawingGroup = group;
        DrawingStreamItem = streamInputs;
        _dimensions = controlData.Dimensions;
        _styleData = controlData.StyleData;
        Bounds = new Rect(
            group.StartOffset, 
            streamInputs.StartOffset, 
            group.Width, 
            streamInputs.Height);
        // PointerData is tested directly against the bounds, so hover is computed once per pair
        // instance.
        IsPointerOver = Bounds.Contains(controlData.PointerData);
        AreMappingsDifferent = HandleDifferentMappings(group, streamInputs, controlData.Mappings);
        // Must run last: each DrawingSquare reads this pair's Bounds, DrawingGroup and
        // DrawingStreamItem, which are assigned above.
        Squares = CreateSquares(controlData.PointerData);
    }
    
    public Rect Bounds { get; }
    public bool IsPointerOver { get; }
    public DrawingChannelGroup DrawingGroup { get; }
    public DrawingStreamItem DrawingStreamItem { get; }
    public List<DrawingSquare> Squares { get; }
    public DrawingSquare? HoveredSquare => _hoveredSquare;
    public bool IsExpandedHorizontally => DrawingGroup.IsExpanded;
    public bool IsExpandedVertically => DrawingStreamItem.IsExpanded;
    public bool IsFullyExpanded() => IsExpandedHorizontally && IsExpandedVertically;
    public int StreamChannelsCount => DrawingStreamItem.CoreStreamItem.StreamChannels.Count;
    public int GroupChannelsCount => DrawingGroup.CoreGroup.ChannelItems.Count;
    public bool AreMappingsDifferent { get; }

    public void RenderConnectionLines(DrawingContext context)
    {
        // The hovered square is skipped in the loop and drawn afterwards, so its lines land on top
        // of the others.
        DrawingSquare? hoveredSquare = null;
        foreach (var square in Squares)
        {
            if (square.IsPointerOver)
            {
                hoveredSquare = square;
            }
            else
            {
                square.RenderConnectionLines(context);
            }
        }

        // In a read-only pair that is expanded both ways, the hovered square's lines are not drawn
        // at all.
        if (_isEditable || !IsExpandedHorizontally || !IsExpandedVertically)
        {
            hoveredSquare?.RenderConnectionLines(context);
        }
    }

    public void Render(DrawingContext context)
    {
        // Collapsed styling is the default; only an editable, fully expanded pair switches to the
        // expanded brush and pen.
        var itemBrush = _styleData.CollapsedItemBrush;
        var linePen = _styleData.CollapsedItemCuttingLinePen;
        
        if (DrawingGroup.IsExpanded && DrawingStreamItem.IsExpanded)
        {
            itemBrush = _isEditable ? _styleData.ExpandedItemBrush : _styleData.CollapsedItemBrush;
            linePen = _isEditable 
                ? _styleData.ExpandedItemCuttingLinePen 
                : _styleData.CollapsedItemCuttingLinePen;
        }
        
        // Fills a margin of ConnectionLineOffset around the cell with the background before the
        // cell itself is painted over it.
        context.FillRectangle(_styleData.Background, Bounds.Inflate(_dimensions.ConnectionLineOffset));
        context.FillRectangle(itemBrush, Bounds);
        HandleVerticalLines(context, linePen);
        HandleHorizontalLines(context, linePen);

        foreach (var square in Squares)
        {
            square.Render(context);
        }
        
        // The outline is drawn after the squares so it stays visible above them.
        if (AreMappingsDifferent)
        {
            context.DrawRectangle(_styleData.DifferentMappingPen, Bounds);
        }
    }
    
    private List<DrawingSquare> CreateSquares(PointerData pointerData)
    {
        _hoveredSquare = null;
        // A collapsed axis yields a single square. For example, an expanded four-channel group and
        // a collapsed stream give 4 × 1 = 4 squares.
        var horizontalSquaresCount = IsExpandedHorizontally ? GroupChannelsCount : 1;
        var verticalSquaresCount = IsExpandedVertically ? StreamChannelsCount : 1;
        var hoveredSquareIndex = -1;
        var squares = new List<DrawingSquare>(horizontalSquaresCount * verticalSquaresCount);
        
        // Squares are added column by column, so a square's list index is hIndex *
        // verticalSquaresCount + vIndex, which is the index handed to CalculateMultiSelection.
        for (int hIndex = 0; hIndex < horizontalSquaresCount; hIndex++)
        {
            for (int vIndex = 0; vIndex < verticalSquaresCount; vIndex++)
            {
                var newSquare = new DrawingSquare(this, hIndex, vIndex, _controlData);
                squares.Add(newSquare);

                // If more than one square contains the pointer, the last one added wins.
                if (newSquare.IsPointerOver)
                {
                    _hoveredSquare = newSquare;
                    hoveredSquareIndex = squares.Count - 1;
                }
            }
        }
        
        // Multi-selection is marked only when a square is hovered, both axes are expanded and a
        // supported modifier key is held.
        if (hoveredSquareIndex >= 0 && IsFullyExpanded() && pointerData.HasAnySupportedModifier())
        {
            // The shift-column flag is passed only for non-output groups, and only while Shift is
            // held.
            var shiftForcedColumn = !DrawingGroup.CoreGroup.IsOutput;
            foreach (var index in BaseMatrix.CalculateMultiSelection(horizontalSquaresCount,
                         verticalSquaresCount, hoveredSquareIndex, shiftForcedColumn && pointerData.HasShiftModifier))
            {
                squares[index].SetIsGroupPointerOver();
            }
        }
        
        return squares;
    }
    
    private void HandleHorizontalLines(DrawingContext context, IPen linePen)
    {
        if (DrawingStreamItem.IsExpanded)
        {
            // Draws StreamChannelsCount − 1 separators between channel rows. For example, with
            // item height 20 and spacing 1, the line for i = 2 sits at Top + 40 + 1 + 1 = Top +
            // 42.
            for (var i = 1; i < StreamChannelsCount; i++)
            {
                context.DrawLine(linePen, 
                    new Point(
                        Bounds.Left, 
                        Bounds.Top + _dimensions.StreamInputItemHeight * i + _dimensions.StreamInputItemSpacing * (i - 1) + 1),
                    new Point(
                        Bounds.Right, 
                        Bounds.Top + _dimensions.StreamInputItemHeight * i + _dimensions.StreamInputItemSpacing * (i - 1) + 1));
            }
        }
    }

    private void HandleVerticalLines(DrawingContext context, IPen linePen)
    {
        if (DrawingGroup.IsExpanded)
        {
            for (var i = 1; i < GroupChannelsCount; i++)
            {
                // removing 1px in case of output to adjust
                // different positioning offset between inputs and outputs
                var forcedAdjustment = DrawingGroup.CoreGroup.IsOutput ? 0 : 1; 
                // Same spacing scheme as the row lines, using channel width and spacing instead.
                // For example, with width 20, spacing 1 and an input group, i = 1 gives Left + 20
                // + 0 + 1 + 1 = Left + 22.
                context.DrawLine(linePen, 
                    new Point(
                        Bounds.Left + _dimensions.ChannelGroupItemWidth * i  + 
                        _dimensions.ChannelGroupItemSpacing * (i - 1) + 1 + forcedAdjustment,
                        Bounds.Top),
                    new Point(
                        Bounds.Left + _dimensions.ChannelGroupItemWidth * i  + 
                        _dimensions.ChannelGroupItemSpacing * (i - 1) + 1 + forcedAdjustment,
                        Bounds.Bottom));
            }
        }
    }
    
    private static bool HandleDifferentMappings(DrawingChannelGroup group, DrawingStreamItem streamInputs, ChannelMappingMultiSet mappings)
    {
        // Queries every stream channel from 0 and every group channel from the group's StartIndex.
        // The cell counts as different only when some mapping exists and not all of them are
        // shared.
        return mappings.HasAnyMappings(
                   streamInputs.CoreStreamItem.Index, 
                   0, 
                   streamInputs.CoreStreamItem.StreamChannels.Count, 
                   group.CoreGroup.StartIndex, 
                   group.CoreGroup.ChannelItems.Count, 
                   out var allShared) 
               && !allShared;
    }
}
