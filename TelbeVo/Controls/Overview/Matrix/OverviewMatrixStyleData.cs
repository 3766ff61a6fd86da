using Avalonia.Media;

namespace TelbeVo.Controls.Overview.Matrix;

/// <summary>
/// Brushes and pens the overview matrix draws with, taken from the theme when the matrix renders.
/// </summary>
public sealed class OverviewMatrixStyleData
{
    public IBrush? Background { get; init; }
    public IPen? SplitLinePen { get; init; }
    public IPen? CrosspointBorderPen { get; init; }
    public IPen? DisabledCrosspointBorderPen { get; init; }
    public IBrush? PointerOverSelectionSquareBrush { get; init; }
    public IBrush? PointerOverEmptySelectionSquareBrush { get; init; }
    public IPen? PointerOverSelectionSquarePen { get; init; }
    public IPen? PointerOverEmptySelectionSquarePen { get; init; }
    public IPen? ConnectionLinePen { get; init; }
    public IPen? HoveredConnectionLinePen { get; init; }
    public IBrush? ConnectedStateBrush { get; init; }
    public IBrush? DisconnectedStateBrush { get; init; }
    public IBrush? UnavailableStateBrush { get; init; }
    public IBrush? ErrorStateBrush { get; init; }
    public IPen? ConnectedStatePen { get; init; }
    public IPen? DisconnectedStatePen { get; init; }
    public IPen? UnavailableStatePen { get; init; }
    public IPen? ErrorStatePen { get; init; }
}
