/*
 * Represents one square inside a DrawingPair. With both axes expanded it is a single stream
 * channel against a single group channel; otherwise it summarises every channel on the collapsed
 * axis. The constructor copies dimensions and style from the control data, places the square
 * relative to the parent's bounds and resolves the stream and cluster indices it covers. Its
 * mapping state is computed lazily on the first State read, and that same lookup fills the shared
 * flag. Render switches on that state. DrawingPair may mark the square as group-hovered after
 * construction, before rendering.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;
using TelbeVo.Controls.Common;
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing.Matrix;

public sealed class DrawingSquare
{
    /// <summary>
    /// None marks a state not yet computed; the State getter replaces it on first read, so Render
    /// never sees it.
    /// </summary>
    public enum SquareState
    {
        None,
        ExpandedMapped,
        ExpandedEmpty,
        CollapsedOverview,
        CollapsedEmpty
    }
    
    private readonly RoutingMatrixDimensions _dimensions;
    private readonly double _mappingsOverviewSquareLength;
    private readonly double _mappingsOverviewSquareSpacing;
    /// <summary>
    /// Built once in the static constructor and shared by every square.
    /// </summary>
    private static readonly FormattedText _unequalSign;
    private readonly ChannelMappingMultiSet _mappings;
    private readonly RoutingMatrixStyleData _styleData;
    private readonly bool _isEditable;
    /// <summary>
    /// Filled as an out value by InvalidateState, so it only holds a result after State has been
    /// read.
    /// </summary>
    private bool _isShared;
    private SquareState _state;
    private bool _isGroupPointerOver;
    
    public DrawingSquare(DrawingPair parent, int horizontalIndex, int verticalIndex, RoutingMatrixControlData controlData)
    {
        _isEditable = controlData.IsEditable;
        _mappings = controlData.Mappings;
        _styleData = controlData.StyleData;
        _dimensions = controlData.Dimensions;
        _mappingsOverviewSquareLength = _dimensions.MappingOverviewSquareLength;
        _mappingsOverviewSquareSpacing = _dimensions.MappingOverviewSquareSpacing;
        Parent = parent;
        LocalHorizontalIndex = horizontalIndex;
        LocalVerticalIndex = verticalIndex;
        IsExpandedHorizontally = parent.IsExpandedHorizontally;
        IsExpandedVertically = parent.IsExpandedVertically;
        // IsExpandedHorizontally, IsExpandedVertically and Parent must be assigned before this
        // call, because ResolveBounds reads all three.
        Bounds = ResolveBounds(parent, horizontalIndex, verticalIndex);
        IsPointerOver = Bounds.Contains(controlData.PointerData);
        StreamIndex = parent.DrawingStreamItem.CoreStreamItem.Index;
        StreamChannelsCount = parent.DrawingStreamItem.CoreStreamItem.StreamChannels.Count;
        // The vertical index is used as the channel index. DrawingPair creates a single row when
        // the stream is collapsed, so a collapsed square starts at channel 0.
        StreamChannelIndex = verticalIndex;
        ClusterStartIndex = parent.DrawingGroup.CoreGroup.StartIndex;
        ClusterEndIndex = parent.DrawingGroup.CoreGroup.EndIndex;
        // EndIndex is inclusive. For example, clusters 4 to 7 give a count of 4.
        ClusterCount = ClusterEndIndex - ClusterStartIndex + 1;
        // With a collapsed group there is one column, so the index resolves to ClusterStartIndex.
        ClusterIndex = ClusterStartIndex + LocalHorizontalIndex;
        GroupingValue = parent.DrawingGroup.CoreGroup.GroupingValue;
    }

    public DrawingPair Parent { get; }
    public Rect Bounds { get; }
    public bool IsPointerOver { get; }
    public bool IsGroupPointerOver => _isGroupPointerOver;
    public int LocalHorizontalIndex { get; }
    public int LocalVerticalIndex { get; }
    public bool IsExpandedHorizontally { get; }
    public bool IsExpandedVertically { get; }
    public int GroupingValue { get; }
    public int ClusterStartIndex { get; }
    public int ClusterEndIndex { get; }
    public int ClusterCount { get; }
    public int ClusterIndex { get; }
    public int StreamIndex { get; }
    public int StreamChannelIndex { get; }
    public int StreamChannelsCount { get; }

    public SquareState State
    {
        get
        {
            // Computes the mapping state on first access and caches it for the life of this
            // instance.
            if (_state == SquareState.None)
            {
                InvalidateState();
            }

            return _state;
        }
        private set => _state = value;
    }

    /// <summary>
    /// Reads the field without evaluating State, so it returns false until State has been read
    /// once.
    /// </summary>
    public bool StateIsShared => _isShared;

    public bool IsEditable => _isEditable;

    public bool IsFullyExpanded() => IsExpandedHorizontally && IsExpandedVertically;

    /// <summary>
    /// Called by DrawingPair for squares in a modifier multi-selection; the flag is never cleared.
    /// </summary>
    public void SetIsGroupPointerOver()
    {
        _isGroupPointerOver = true;
    }
    
    /// <summary>
    /// The pen depends only on direct pointer hover, not on group hover.
    /// </summary>
    public void RenderConnectionLines(DrawingContext context)
    {
        var connectionLinePen = IsPointerOver
            ? _styleData.HoveredConnectionLinePen
            : _styleData.ConnectionLinePen;

        // The vertical line runs from the top connection offset down to just above the square,
        // centred on the collapsed column width.
        context.DrawLine(connectionLinePen, 
            new Point(
                Bounds.Left + _dimensions.ChannelGroupCollapsedWidth / 2, 
                _dimensions.ConnectionLineOffset),
            new Point(
                Bounds.Left + _dimensions.ChannelGroupCollapsedWidth / 2, 
                Bounds.Top - _dimensions.ConnectionLineOffset));
        
        // For ListenersMatrixDimensions the horizontal line runs from the left connection offset
        // to the square's right edge. Otherwise it runs from the square's left edge to the full
        // control width.
        var leftX = _dimensions is ListenersMatrixDimensions
            ? _dimensions.ConnectionLineOffset
            : Bounds.Left;
        var rightX = _dimensions is ListenersMatrixDimensions
            ? Bounds.Right
            : _dimensions.ControlBounds.Width;
        
        context.DrawLine(connectionLinePen, 
            new Point(
                leftX, 
                Bounds.Top + _dimensions.StreamInputCollapsedItemHeight / 2), 
            new Point(
                rightX, 
                Bounds.Top + _dimensions.StreamInputCollapsedItemHeight / 2));
    }

    public void Render(DrawingContext context)
    {
        // Reading State here also sets _isShared before the ExpandedMapped branch uses it.
        switch (State)
        {
            case SquareState.ExpandedMapped:
                // The hover colour needs an editable matrix and either direct or group hover.
                var brush = (IsPointerOver || IsGroupPointerOver) && _isEditable
                    ? _styleData.HoveredMappingMarkerBrush
                    : _styleData.MappingMarkerBrush;

                context.FillRectangle(brush, Bounds.Deflate(_dimensions.ExpandedMappingMarginValue));
                if (!_isShared)
                {
                    DrawUnequalSign(context);
                }

                break;
            
            case SquareState.ExpandedEmpty:
                // In a read-only matrix an empty expanded square draws nothing.
                if (_isEditable)
                {
                    HandlePointerOver(context, _styleData.HoveredMappingBrush, true);
                }
                break;

            // Collapsed squares show the hover fill across their full bounds, unlike the deflated
            // fill used for expanded ones.
            case SquareState.CollapsedOverview:
                HandlePointerOver(context, _styleData.ExpandedItemBrush);
                RenderMappingOverview(context, _isShared);
                break;

            case SquareState.CollapsedEmpty:
                HandlePointerOver(context, _styleData.ExpandedItemBrush);
                break;
        }
    }

    private void InvalidateState()
    {
        // Fully expanded squares need a single-point lookup; collapsed ones query a range covering
        // every channel on each collapsed axis.
        if (IsExpandedHorizontally && IsExpandedVertically)
        {
            if (_mappings.HasMapping(StreamIndex, StreamChannelIndex, ClusterIndex, out _isShared))
            {
                State = SquareState.ExpandedMapped;
            }
            else
            {
                State = SquareState.ExpandedEmpty;
            }
        }
        else
        {
            // For example, a fully collapsed square over two stream channels and clusters 4 to 7
            // queries channels 0–1 against clusters 4–7.
            var localVerticalCount = IsExpandedVertically ? 1 : StreamChannelsCount;
            var localHorizontalCount = IsExpandedHorizontally ? 1 : ClusterCount;
            if (_mappings.HasAnyMappings(StreamIndex, StreamChannelIndex, localVerticalCount, ClusterIndex, localHorizontalCount, out _isShared))
            {
                State = SquareState.CollapsedOverview;
            }
            else
            {
                State = SquareState.CollapsedEmpty;
            }
        }
    }
    
    private void HandlePointerOver(DrawingContext context, IBrush brush, bool clipBounds = false)
    {
        if (IsPointerOver || IsGroupPointerOver)
        {
            // Only the ExpandedEmpty case asks for clipping, matching the margin of the mapped
            // marker.
            var bounds = clipBounds
                ? Bounds.Deflate(_dimensions.ExpandedMappingMarginValue)
                : Bounds;
            context.FillRectangle(brush, bounds);    
        }
    }
    
    private void RenderMappingOverview(DrawingContext context, bool isShared)
    {
        // A shared result draws a miniature grid of every channel pair. A mixed result draws a
        // circle of radius 14 with the unequal sign instead.
        if (isShared)
        {
            // The grid spans n squares and n − 1 gaps. For example, with 4 clusters, length 6 and
            // spacing 2, the width is 24 + 6 = 30.
            var overviewBoundsWidth = ClusterCount * _mappingsOverviewSquareLength + (ClusterCount - 1) * _mappingsOverviewSquareSpacing;
            // Centres the grid with a floored offset. For example, a 50-wide square and a 30-wide
            // grid give Bounds.X + 10.
            var overviewLeft = Bounds.X + System.Math.Floor((Bounds.Width - overviewBoundsWidth) / 2);
            var overviewBoundsHeight = StreamChannelsCount * _mappingsOverviewSquareLength + (StreamChannelsCount - 1) * _mappingsOverviewSquareSpacing;
            var overviewTop = Bounds.Y + System.Math.Floor((Bounds.Height - overviewBoundsHeight) / 2);
            var overviewBounds = new Rect(overviewLeft, overviewTop, overviewBoundsWidth, overviewBoundsHeight);
            // The placeholder fill is drawn first, then the mapped cells, then the separators on
            // top.
            context.DrawRectangle(_styleData.CollapsedMappingsPlaceholderBrush, null, overviewBounds);
            DrawOverviewMappings(context, overviewBounds);
            DrawOverviewLines(context, overviewBounds);
        }
        else
        {
            context.DrawEllipse(_styleData.MappingMarkerBrush, null, Bounds.Center, 14, 14);
            DrawUnequalSign(context);
        }
    }

    private void DrawOverviewLines(DrawingContext context, Rect overviewBounds)
    {
        // Each separator is a band one spacing thick, ending at i × (length + spacing). For
        // example, with length 6 and spacing 2, i = 1 covers Top + 6 to Top + 8.
        for (int i = 1; i < StreamChannelsCount; i++)
        {
            context.DrawRectangle(
                _styleData.MappingsOverviewCuttingLineBrush, null,
                new Rect(
                    new Point(
                        overviewBounds.Left,
                        overviewBounds.Top + i * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing) - _dimensions.MappingOverviewSquareSpacing),
                    new Point(
                        overviewBounds.Right,
                        overviewBounds.Top + i * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing))));
        }

        for (int i = 1; i < ClusterCount; i++)
        {
            context.DrawRectangle(
                _styleData.MappingsOverviewCuttingLineBrush, null,
                new Rect(
                    new Point(
                        overviewBounds.Left + i * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing) - _dimensions.MappingOverviewSquareSpacing,
                        overviewBounds.Top),
                    new Point(
                        overviewBounds.Left + i * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing),
                        overviewBounds.Bottom)));
        }
    }
    
    private void DrawOverviewMappings(DrawingContext context, Rect overviewBounds)
    {
        // The grid always has the full cluster-by-channel size, but an expanded axis fills only
        // this square's own column or row.
        if (IsExpandedHorizontally)
        {
            // The column is ClusterIndex modulo GroupingValue. For example, cluster 6 with
            // grouping 4 gives column 2, which HasLocalMapping maps back through
            // ClusterStartIndex.
            var localX = ClusterIndex % GroupingValue;
            
            for (var localY = 0; localY < StreamChannelsCount; localY++)
            {
                if (HasLocalMapping(localX, localY, out var square))
                {
                    // Shared mappings use the normal marker brush; unshared ones use the
                    // different-mapping brush.
                    var brush = square
                        ? _styleData.MappingMarkerBrush
                        : _styleData.DifferentMappingBrush;
                    
                    context.DrawRectangle(
                        brush, null,
                        new Rect(
                            overviewBounds.Left + localX * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing),
                            overviewBounds.Top + localY * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing),
                            _mappingsOverviewSquareLength,
                            _mappingsOverviewSquareLength));
                }
            }
        }
        else if (IsExpandedVertically)
        {
            // Only this square's own channel row is filled, across every cluster column.
            var localY = StreamChannelIndex; 
            
            for (var localX = 0; localX < ClusterCount; localX++)
            {
                if (HasLocalMapping(localX, StreamChannelIndex, out var square))
                {
                    var brush = square
                        ? _styleData.MappingMarkerBrush
                        : _styleData.DifferentMappingBrush;
                    
                    context.FillRectangle(brush, new Rect(
                        overviewBounds.Left + localX * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing),
                        overviewBounds.Top + localY * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing),
                        _mappingsOverviewSquareLength,
                        _mappingsOverviewSquareLength));
                }
            }
        }
        else
        {
            // Fully collapsed: every channel and cluster cell is checked individually.
            for (var localY = 0; localY < StreamChannelsCount; localY++)
            {
                for (var localX = 0; localX < ClusterCount; localX++)
                {
                    if (HasLocalMapping(localX, localY, out var square))
                    {
                        var brush = square
                            ? _styleData.MappingMarkerBrush
                            : _styleData.DifferentMappingBrush;
                        
                        context.FillRectangle(brush, new Rect(
                            overviewBounds.Left + localX * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing),
                            overviewBounds.Top + localY * (_mappingsOverviewSquareLength + _mappingsOverviewSquareSpacing),
                            _mappingsOverviewSquareLength,
                            _mappingsOverviewSquareLength));
                    }
                }
            }
        }
    }
    
    private Rect ResolveBounds(DrawingPair parent, int horizontalIndex, int verticalIndex)
    {
        // Expanded axes use per-channel item sizes; collapsed axes use the collapsed sizes.
        var width = IsExpandedHorizontally
            ? _dimensions.ChannelGroupItemWidth
            : _dimensions.ChannelGroupCollapsedWidth;
            
        var height = IsExpandedVertically
            ? _dimensions.StreamInputItemHeight
            : _dimensions.StreamInputCollapsedItemHeight;

        // removing 1px in case of output to adjust
        // different positioning offset between inputs and outputs
        var forcedAdjustment = Parent.DrawingGroup.CoreGroup.IsOutput ? 0 : 1;
        // Expanded squares step by width plus 1 pixel per preceding square, with the input
        // adjustment added. For example, width 20, index 2 and an input group give X + 40 + 2 + 1
        // = X + 43.
        var left = IsExpandedHorizontally 
            ? parent.Bounds.X + width * horizontalIndex + horizontalIndex + forcedAdjustment
            : parent.Bounds.X + width * horizontalIndex;
        
        // Rows step by height plus 1 pixel per preceding square. With a collapsed axis the index
        // is 0, so the square starts at the parent's edge.
        var top = IsExpandedVertically
            ? parent.Bounds.Y + height * verticalIndex + verticalIndex
            : parent.Bounds.Y + height * verticalIndex;
        
        return new Rect(left, top, width, height);
    }

    private bool HasLocalMapping(int localX, int localY, out bool isShared)
    {
        // localY is used directly as the stream channel, and localX is an offset from the cluster
        // start.
        return _mappings.HasMapping(StreamIndex, localY, ClusterStartIndex + localX, out isShared);
    }
    
    private void DrawUnequalSign(DrawingContext context)
    {
        // Shifts the text 7 left and 12 up from the square's centre.
        context.DrawText(_unequalSign, Bounds.Center - new Point(7, 12));
    }
    
    static DrawingSquare()
    {
        // Runs once before first use. App.Current and the UnequalSign resource must exist by then,
        // or this line throws.
        var unequalSignString = App.Current!.FindResource("UnequalSign")!.ToString()!;
        var culture = System.Globalization.CultureInfo.InvariantCulture;
        const FlowDirection flowDirection = FlowDirection.LeftToRight;
        var typeface = new Typeface("Courier New", FontStyle.Normal, FontWeight.ExtraLight,
            FontStretch.Normal);
        const double emSize = 22d;
        // Falls back to white when the gray brush resource is missing or is not a brush.
        var foregroundBrush = App.Current.FindResource("Gray0Brush") as IBrush ?? Brushes.White;
        _unequalSign = new FormattedText(unequalSignString, culture, flowDirection, typeface, emSize, foregroundBrush);
    }
}
