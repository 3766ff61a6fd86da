/*
 * Owns the crosspoint squares in the block where one listener column meets one talker row.
 * Position and size come from a DrawingListener and DrawingTalker. One ConnectionSquare is built
 * per listener stream and talker stream, with a collapsed side counting as a single stream. The
 * hovered square is recorded, and when a supported modifier is held over a fully expanded square,
 * a multi-selection group is marked. Both render passes simply delegate to the squares, and a
 * device paired with itself has none.
 */
using System.Collections.Generic;

using Avalonia;
using Avalonia.Media;

using TelbeVo.Controls.Common;

using ViewModels.Overview;

namespace TelbeVo.Controls.Overview.Matrix;

public sealed class DevicePair
{
    // Fields
    private readonly OverviewMatrixStyleData _styleData;

    private ConnectionSquare? _hoveredSquare;

    // Constructor
    public DevicePair(DrawingListener listener, DrawingTalker talker, ConnectionsMap connectionsMap,
        bool isBusy, OverviewMatrixStyleData styleData, PointerData pointerData)
    {
        _styleData = styleData;

        Listener = listener.CoreListener;
        Talker = talker.CoreTalker;
        // X and width come from the listener's span, and Y and height from the talker's span.
        Bounds = new(listener.StartOffset, talker.StartOffset, listener.Width, talker.Height);
        IsPointerOver = Bounds.Contains(pointerData);

        // A device facing itself gets no squares at all.
        IsSelf = Talker.EntityId == Listener.EntityId;
        IsHorizontalEdge = listener.IsHorizontalEdge;
        IsVerticalEdge = talker.IsVerticalEdge;
        IsBusy = isBusy;
        // Must come last, because each ConnectionSquare reads this pair's Listener, Talker, IsBusy
        // and Bounds.
        Squares = CreateSquares(connectionsMap, pointerData);
    }

    // Properties
    public ViewListener Listener { get; }
    public ViewTalker Talker { get; }
    public Rect Bounds { get; }

    public bool IsExpandedHorizontally => Listener.IsExpanded;

    public bool IsExpandedVertically => Talker.IsExpanded;

    public bool IsFullyExpanded() => IsExpandedHorizontally && IsExpandedVertically;

    public bool IsHorizontalEdge { get; }

    public bool IsVerticalEdge { get; }

    public bool IsSelf { get; }

    public bool IsBusy { get; }

    public bool IsEditMode { get; }

    public bool IsPointerOver { get; }

    public ConnectionSquare? HoveredSquare => _hoveredSquare;

    public List<ConnectionSquare> Squares { get; }

    // Methods

    public void RenderConnectionLines(DrawingContext context)
    {
        // The hovered square's lines are drawn after all others, so its hover pen ends up on top.
        ConnectionSquare? pointerOver = null;
        foreach (var square in Squares)
        {
            if (square.IsPointerOver)
            {
                pointerOver = square;
            }
            else
            {
                square.RenderConnectionLines(context);
            }
        }

        pointerOver?.RenderConnectionLines(context);
    }

    public void Render(DrawingContext context)
    {
        foreach (var square in Squares)
        {
            square.Render(context);
        }
    }

    // Helpers
    private List<ConnectionSquare> CreateSquares(ConnectionsMap connectionsMap, PointerData pointerData)
    {
        if (IsSelf)
        {
            return [];
        }

        _hoveredSquare = null;

        // A collapsed side contributes one row or column. For example, an expanded listener with 4
        // streams and a collapsed talker gives 4 × 1 = 4 squares.
        int horizontalCount = IsExpandedHorizontally ? Listener.ViewStreams.Count : 1;
        int verticalCount = IsExpandedVertically ? Talker.ViewStreams.Count : 1;
        int pointerOverIndex = -1;

        List<ConnectionSquare> result = [];
        // The x-outer, y-inner order makes a square's list index x × verticalCount + y. For
        // example, with verticalCount 3, x = 1 and y = 2 give index 5, which is the order
        // pointerOverIndex and the selection indices use.
        for (int x = 0; x < horizontalCount; ++x)
        {
            for (int y = 0; y < verticalCount; ++y)
            {
                ConnectionSquare square = new(this, connectionsMap, x, y, _styleData, pointerData);
                result.Add(square);
                // If several squares contain the pointer, the last one built wins.
                if (square.IsPointerOver)
                {
                    _hoveredSquare = square;
                    pointerOverIndex = result.Count - 1;
                }
            }
        }

        // Group marking requires a fully expanded hovered square and a held modifier. The returned
        // indices address result directly.
        if ((HoveredSquare?.IsFullyExpanded ?? false) && pointerData.HasAnySupportedModifier())
        {
            var multiSelection = BaseMatrix.CalculateMultiSelection(horizontalCount, verticalCount, pointerOverIndex, false);
            foreach (var index in multiSelection)
            {
                result[index].SetIsGroupPointerOver();
            }
        }

        return result;
    }
}
