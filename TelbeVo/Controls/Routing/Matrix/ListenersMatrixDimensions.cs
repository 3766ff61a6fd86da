/*
 * Supplies the listeners view's layout sizes to the routing matrix drawing code, overriding each
 * base dimension with an application resource and working out a channel group's drawn width from
 * whether it is expanded. The square drawing code tests for this type to run row connection lines
 * from the left edge to the square instead of to the control's right edge.
 */
using Avalonia.Controls;
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing.Matrix;

/// <summary>
/// Sizes for the listeners view, all read from application resources when an instance is created;
/// each resource must exist and be a double, or the cast throws.
/// </summary>
public sealed class ListenersMatrixDimensions : RoutingMatrixDimensions
{
    /// <summary>
    /// Initializers run during construction, so an instance can only be built once
    /// Application.Current is set.
    /// </summary>
    public override double VerticalDrawingOffset { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersVerticalDrawingOffset")!); 
    public override double HorizontalDrawingOffset { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersHorizontalDrawingOffset")!);
    public override double ChannelGroupItemWidth { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersChannelGroupItemWidth")!); 
    public override double ChannelGroupSpacing { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersChannelGroupSpacing")!); 
    /// <summary>
    /// Squares use this as their width on a collapsed axis, and its half sets the x of each
    /// square's vertical connection line.
    /// </summary>
    public override double ChannelGroupCollapsedWidth { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersChannelGroupCollapsedWidth")!);
    public override double ChannelGroupItemSpacing { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersChannelGroupItemSpacing")!);
    public override double StreamInputsSpacing { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersStreamInputsSpacing")!); 
    public override double StreamInputHeaderHeight { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersStreamInputHeaderHeight")!);
    /// <summary>
    /// Half of this height sets the y of each square's row connection line.
    /// </summary>
    public override double StreamInputCollapsedItemHeight { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersStreamInputCollapsedItemHeight")!);
    public override double StreamInputItemHeight { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersStreamInputItemHeight")!);
    public override double StreamInputItemSpacing { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersStreamInputItemSpacing")!);
    /// <summary>
    /// In this view it is also the x where row connection lines start.
    /// </summary>
    public override double ConnectionLineOffset { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersConnectionLineOffset")!);
    /// <summary>
    /// Inset applied to mapping markers and to hover fills in expanded cells.
    /// </summary>
    public override double ExpandedMappingMarginValue { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersExpandedMappingMarginValue")!); 
    /// <summary>
    /// With the spacing below it sizes the overview grid; e.g. 3 squares of 3 with spacing 2 give
    /// 13.
    /// </summary>
    public override double MappingOverviewSquareLength { get; } = 
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersMappingOverviewSquareLength")!);
    public override double MappingOverviewSquareSpacing { get; } =     
        (double)(Avalonia.Application.Current!.FindResource("RoutingListenersMappingOverviewSquareSpacing")!);
    
    /// <summary>
    /// An expanded width is the item widths plus the gaps between them plus 2 pixels; e.g. 3 items
    /// of 20 with spacing 1 give 64. A group with no items would give a width below 2.
    /// </summary>
    public override double GetChannelGroupWidth(LogicalChannelGroup group)
    {
        if (group.IsExpanded)
        {
            return ChannelGroupItemWidth * group.ChannelItems.Count 
                   + (group.ChannelItems.Count - 1) * ChannelGroupItemSpacing + 2;
        }
        
        // A collapsed group keeps this fixed width whatever its item count.
        return ChannelGroupCollapsedWidth;
    }
}
