using Avalonia.Media;

namespace TelbeVo.Controls.Routing.Matrix;

/// <summary>
/// Brushes and pens the routing matrices draw with, taken from the theme when a matrix renders.
/// </summary>
public sealed class RoutingMatrixStyleData
{
    public IBrush? Background { get; init; }
    public IBrush? CollapsedItemBrush { get; init; }
    public IPen? CollapsedItemCuttingLinePen { get; init; }
    public IBrush? CollapsedMappingsPlaceholderBrush { get; init; }
    public IPen? ConnectionLinePen { get; init; }
    public IBrush? DifferentMappingBrush { get; init; }
    public IPen? DifferentMappingPen { get; init; }
    public IBrush? ExpandedItemBrush { get; init; }
    public IPen? ExpandedItemCuttingLinePen { get; init; }
    public IPen? HoveredConnectionLinePen { get; init; }
    public IBrush? HoveredMappingBrush { get; init; }
    public IBrush? HoveredMappingMarkerBrush { get; init; }
    public IBrush? MappingMarkerBrush { get; init; }
    public IBrush? MappingsOverviewCuttingLineBrush { get; init; }
}
