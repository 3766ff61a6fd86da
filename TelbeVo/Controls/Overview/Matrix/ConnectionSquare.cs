/*
 * Models one crosspoint cell where a listener column meets a talker row, computing all of its
 * state once in the constructor and painting it on demand. The constructor copies the expansion,
 * busy and device references from the owning DevicePair. It looks up the connection in the
 * ConnectionsMap based on which sides are expanded, derives availability and format compatibility,
 * and places the cell inside the pair's bounds. RenderConnectionLines draws the header-to-centre
 * lines, and Render paints the cell body and hover highlight. The constructor order matters:
 * Connection must exist before availability and format checks, and Bounds before the hover test
 * and triangle geometry.
 */
using Avalonia;
using Avalonia.Media;

using TelbeVo.Controls.Common;

using Model.StreamInfo;

using ViewModels.CommonObservables;
using ViewModels.Overview;

namespace TelbeVo.Controls.Overview.Matrix;

public sealed class ConnectionSquare
{
    // Fields
    private readonly PolylineGeometry _triangle;
    /// <summary>
    /// Supplies every brush and pen used by both render methods; it is shared with the owning pair
    /// and its other squares.
    /// </summary>
    private readonly OverviewMatrixStyleData _styleData;

    /// <summary>
    /// Only SetIsGroupPointerOver sets this, and nothing clears it; a fresh square starts false.
    /// </summary>
    private bool _isGroupPointerOver;

    // Constructor
    public ConnectionSquare(DevicePair parent, ConnectionsMap connectionsMap,
        int horizontalIndex, int verticalIndex, OverviewMatrixStyleData styleData,
        PointerData pointerData)
    {
        _styleData = styleData;
        Parent = parent;
        LocalHorizontalIndex = horizontalIndex;
        LocalVerticalIndex = verticalIndex;
        IsExpandedHorizontally = parent.IsExpandedHorizontally;
        IsExpandedVertically = parent.IsExpandedVertically;
        Listener = parent.Listener;
        Talker = parent.Talker;

        // A collapsed listener occupies one column, so its single cell is always last; when
        // expanded, only the final stream index counts. For example, with 3 listener streams only
        // index 2 is last, and the next line applies the same rule to talker rows.
        IsLastHorizontally = !IsExpandedHorizontally || LocalHorizontalIndex == Listener.ViewStreams.Count - 1;
        IsLastVertically = !IsExpandedVertically || LocalVerticalIndex == Talker.ViewStreams.Count - 1;
        // Resolved before IsUnavailable and FormatDiff, because both read Connection.
        Connection = ResolveConnection(Listener, Talker, horizontalIndex, verticalIndex, connectionsMap);
        IsBusy = parent.IsBusy;
        // An existing connection is still drawn even if the talker went offline, is not Calvetro or
        // belongs to another system; only empty cells are marked unavailable.
        IsUnavailable = (!Talker.IsOnline || !Talker.IsCalvetro || Talker.IsFromDifferentSystem) && !Connection.HasValue;
        // Relies on Connection and the local indices already being set above.
        FormatDiff = CheckFormatCompatibility(Listener, Talker);
        IsFormatMismatch = FormatDiff != FormatComparisonResult.Equal;
        Bounds = ResolveBounds(parent.Bounds, horizontalIndex, verticalIndex);
        // Hover is decided once from the pointer data passed in, so a square must be rebuilt for
        // pointer movement to show.
        IsPointerOver = Bounds.Contains(pointerData);
        // Built after Bounds, because the triangle's points are taken from it.
        _triangle = CreateTriangleGeometry();
    }

    // Properties
    public Rect Bounds { get; }

    public DevicePair Parent { get; }
    public ViewListener Listener { get; }
    public ViewTalker Talker { get; }
    /// <summary>
    /// Null means the map had no entry for this cell, whether it is a single stream pair or a
    /// collapsed summary.
    /// </summary>
    public RedundantConnectionState? Connection { get; }

    public bool IsLastHorizontally { get; }
    public bool IsLastVertically { get; }

    public bool IsExpandedHorizontally { get; }

    public bool IsExpandedVertically { get; }

    public bool IsFullyExpanded => IsExpandedHorizontally && IsExpandedVertically;

    public bool IsBusy { get; }

    public FormatComparisonResult FormatDiff { get; }
    public bool IsFormatMismatch { get; }
    public bool IsUnavailable { get; }
    public bool IsPointerOver { get; }
    public bool IsGroupPointerOver => _isGroupPointerOver;

    public int LocalHorizontalIndex { get; }
    public int LocalVerticalIndex { get; }

    // Methods

    public void SetIsGroupPointerOver() => _isGroupPointerOver = true;

    /// <summary>
    /// Lines run from a fixed origin margin to the cell centre. Every cell in one row shares the
    /// same centre Y, and every cell in one column shares the same centre X. The last cell's line
    /// therefore already passes through the earlier cells, so only it draws by default. A hovered
    /// cell draws its own lines so they can use the hover pen.
    /// </summary>
    public void RenderConnectionLines(DrawingContext context)
    {
        IPen pen = ResolveConnectionLinesPen();
        if (IsLastHorizontally || IsPointerOver)
        {
            Point horizontalStart = new(OverviewMatrixDimensions.ConnectionLineOriginMargin, Bounds.Center.Y);
            Point horizontalEnd = new(Bounds.Center.X, Bounds.Center.Y);
            context.DrawLine(pen, horizontalStart, horizontalEnd);
        }

        if (IsLastVertically || IsPointerOver)
        {
            Point verticalStart = new(Bounds.Center.X, OverviewMatrixDimensions.ConnectionLineOriginMargin);
            Point verticalEnd = new(Bounds.Center.X, Bounds.Center.Y);
            context.DrawLine(pen, verticalStart, verticalEnd);
        }
    }

    public void Render(DrawingContext context)
    {
        // Clears a margin around the cell with the background so lines drawn earlier do not show
        // through its edges.
        context.FillRectangle(_styleData.Background, Bounds.Inflate(OverviewMatrixDimensions.CrosspointMargin), 0);

        // The primary state fills the whole square, and the secondary state is painted over its
        // lower-right triangle.
        if (Connection.HasValue)
        {
            IBrush primaryBrush = SelectBrushForInterfaceState(Connection.Value.Primary);
            IPen primaryPen = SelectPenForInterfaceState(Connection.Value.Primary);

            IBrush secondaryBrush = SelectBrushForInterfaceState(Connection.Value.Secondary);
            IPen secondaryPen = SelectPenForInterfaceState(Connection.Value.Secondary);

            context.DrawRectangle(primaryBrush, primaryPen, Bounds);
            context.DrawGeometry(secondaryBrush, secondaryPen, _triangle);
            // The split line runs from the top-right to the bottom-left corner, extended one unit
            // past each so it reaches across the border.
            context.DrawLine(_styleData.SplitLinePen, Bounds.TopRight + new Point(1.0, -1.0),
                Bounds.BottomLeft + new Point(-1.0, 1.0));
        }
        else if (IsBusy || IsUnavailable || IsFormatMismatch)
        {
            // Reached only for empty cells; a drawn connection takes the first branch even if busy
            // or unavailable.
            context.DrawRectangle(_styleData.DisabledCrosspointBorderPen, Bounds);
        }
        else
        {
            context.DrawRectangle(_styleData.CrosspointBorderPen, Bounds);
        }

        if (IsPointerOver || IsGroupPointerOver)
        {
            // Only fully expanded cells that can be acted on get the highlight; collapsed summary
            // cells and disabled empty cells stay plain while hovered.
            if (IsExpandedHorizontally && IsExpandedVertically &&
                !IsBusy && !IsFormatMismatch && !IsUnavailable)
            {
                IBrush brush = Connection.HasValue
                    ? _styleData.PointerOverSelectionSquareBrush
                    : _styleData.PointerOverEmptySelectionSquareBrush;
                IPen pen = Connection.HasValue
                    ? _styleData.PointerOverSelectionSquarePen
                    : _styleData.PointerOverEmptySelectionSquarePen;

                // Deflated so the highlight sits inside the cell border rather than covering it.
                context.DrawRectangle(brush, pen, Bounds.Deflate(OverviewMatrixDimensions.CrosspointHoverDeflateThickness));
            }
        }
    }

    /// <summary>
    /// When either side is collapsed, hover alone picks the hovered pen. When both are expanded,
    /// the cell must also be idle, format-compatible and available, matching the rule for the hover
    /// highlight in Render.
    /// </summary>
    private IPen ResolveConnectionLinesPen() =>
        (IsExpandedHorizontally, IsExpandedVertically) switch
        {
            (false, _) or (_, false) when IsPointerOver => _styleData.HoveredConnectionLinePen,
            (false, _) or (_, false) => _styleData.ConnectionLinePen,
            (true, true) when IsPointerOver && !IsBusy && !IsFormatMismatch && !IsUnavailable => _styleData.HoveredConnectionLinePen,
            _ => _styleData.ConnectionLinePen,
        };

    /// <summary>
    /// The cell is offset past the header, then advanced one stream pitch per index. For
    /// horizontalIndex 2, x = parent X + header spacing + header width + 2 × (stream width +
    /// spacing) + local offset. Y works the same way with talker sizes, and the result is always a
    /// CrosspointSize square.
    /// </summary>
    private static Rect ResolveBounds(Rect parentBounds, int horizontalIndex, int verticalIndex)
    {
        double anchorX = parentBounds.X;
        double anchorY = parentBounds.Y;

        double xHorizontalOffset = OverviewMatrixDimensions.ListenerHeaderItemSpacing + OverviewMatrixDimensions.ListenerHeaderItemWidth;
        double yHorizontalOffset = OverviewMatrixDimensions.TalkerHeaderItemSpacing + OverviewMatrixDimensions.TalkerHeaderItemHeight;

        double x = anchorX + xHorizontalOffset + horizontalIndex *
            (OverviewMatrixDimensions.ListenerStreamItemWidth + OverviewMatrixDimensions.ListenerStreamItemSpacing) +
            OverviewMatrixDimensions.LocalCrosspointHorizontalOffset;
        double y = anchorY + yHorizontalOffset + verticalIndex *
            (OverviewMatrixDimensions.TalkerStreamItemHeight + OverviewMatrixDimensions.TalkerStreamItemSpacing) +
            OverviewMatrixDimensions.LocalCrosspointVerticalOffset;

        return new(x, y, OverviewMatrixDimensions.CrosspointSize, OverviewMatrixDimensions.CrosspointSize);
    }

    /// <summary>
    /// Picks one of four lookups from the expansion state. With both sides collapsed, no index is
    /// used. With only the listener collapsed, verticalIndex selects the talker stream; with only
    /// the talker collapsed, horizontalIndex selects the listener stream. Otherwise both indices
    /// are used. Any failed lookup yields null.
    /// </summary>
    private static RedundantConnectionState? ResolveConnection(ViewListener listener, ViewTalker talker,
        int horizontalIndex, int verticalIndex, ConnectionsMap connectionsMap)
    {
        if (!listener.IsExpanded && !talker.IsExpanded)
        {
            if (!connectionsMap.RetrieveHeaderConnectionForCollapsedDevicePair(listener, talker, out var state))
            {
                return null;
            }

            return state;
        }

        if (!listener.IsExpanded)
        {
            if (!connectionsMap.RetrieveHeaderConnectionForCollapsedListener(listener, talker, verticalIndex, out var state))
            {
                return null;
            }

            return state;
        }

        if (!talker.IsExpanded)
        {
            if (!connectionsMap.RetrieveHeaderConnectionForCollapsedTalker(listener, talker, horizontalIndex, out var state))
            {
                return null;
            }

            return state;
        }

        if (!connectionsMap.RetrieveConnection(listener, talker, horizontalIndex, verticalIndex, out var connectionState))
        {
            return null;
        }

        return connectionState;
    }

    /// <summary>
    /// Compares the talker side against the listener side at the granularity shown. The talker is
    /// compared as a whole when collapsed, otherwise as its stream at LocalVerticalIndex. The
    /// listener is used as a whole unless expanded, when its stream at LocalHorizontalIndex is
    /// used.
    /// </summary>
    private FormatComparisonResult CheckFormatCompatibility(ViewListener listener, ViewTalker talker)
    {
        if (Connection != null)
        {
            return FormatComparisonResult.Equal; // Avoid calculations for performance as it won't be displayed anyway
        }

        if (!IsExpandedVertically)
        {
            return IsExpandedHorizontally
                ? talker.CompareStreamingFormats(listener.ViewStreams[LocalHorizontalIndex])
                : talker.CompareStreamingFormats(listener);
        }

        // A null stream entry is treated as Equal, so such a cell is never marked as a mismatch.
        ViewOutputStream? talkerStream = talker.ViewStreams[LocalVerticalIndex];
        return talkerStream is not null
            ? IsExpandedHorizontally
                ? talkerStream.CompareStreamingFormats(listener.ViewStreams[LocalHorizontalIndex])
                : talkerStream.CompareStreamingFormats(listener)
            : FormatComparisonResult.Equal;
    }

    /// <summary>
    /// Any state other than the four listed throws during Render. The same holds for the pen
    /// selector below.
    /// </summary>
    private IBrush SelectBrushForInterfaceState(ConnectionState state) =>
        state switch
        {
            ConnectionState.Connected => _styleData.ConnectedStateBrush,
            ConnectionState.Disconnected => _styleData.DisconnectedStateBrush,
            ConnectionState.Unavailable => _styleData.UnavailableStateBrush,
            ConnectionState.Error => _styleData.ErrorStateBrush,
            _ => throw new System.NotImplementedException(),
        };

    private IPen SelectPenForInterfaceState(ConnectionState state) =>
        state switch
        {
            ConnectionState.Connected => _styleData.ConnectedStatePen,
            ConnectionState.Disconnected => _styleData.DisconnectedStatePen,
            ConnectionState.Unavailable => _styleData.UnavailableStatePen,
            ConnectionState.Error => _styleData.ErrorStatePen,
            _ => throw new System.NotImplementedException(),
        };

    /// <summary>
    /// The polygon's corners are top-right, bottom-right and bottom-left, filling the lower-right
    /// half that the split line in Render bounds.
    /// </summary>
    private PolylineGeometry CreateTriangleGeometry() =>
        new([
            new(Bounds.X + OverviewMatrixDimensions.CrosspointSize, Bounds.Y),
            new(Bounds.X + OverviewMatrixDimensions.CrosspointSize, Bounds.Y + OverviewMatrixDimensions.CrosspointSize),
            new(Bounds.X, Bounds.Y + OverviewMatrixDimensions.CrosspointSize),
        ], true);
}
