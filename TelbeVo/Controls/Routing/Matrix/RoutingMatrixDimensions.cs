using Avalonia;
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing.Matrix;

/// <summary>
/// Sizes of a routing matrix; each matrix (talkers, listeners) gives its own values.
/// </summary>
public abstract class RoutingMatrixDimensions
{
    public abstract double VerticalDrawingOffset { get; }
    public abstract double HorizontalDrawingOffset { get; }
    public abstract double ChannelGroupItemWidth { get; }
    public abstract double ChannelGroupSpacing { get; }
    public abstract double ChannelGroupCollapsedWidth { get; }
    public abstract double ChannelGroupItemSpacing { get; }
    public abstract double StreamInputsSpacing { get; }
    public abstract double StreamInputHeaderHeight { get; }
    public abstract double StreamInputCollapsedItemHeight { get; }
    public abstract double StreamInputItemHeight { get; }
    public abstract double StreamInputItemSpacing { get; }
    public abstract double ConnectionLineOffset { get; }
    public abstract double ExpandedMappingMarginValue { get; }
    public abstract double MappingOverviewSquareLength { get; }
    public abstract double MappingOverviewSquareSpacing { get; }

    /// <summary>
    /// Bounds of the matrix control, set by the control on every state update.
    /// </summary>
    public Rect ControlBounds { get; set; }

    public abstract double GetChannelGroupWidth(LogicalChannelGroup group);
}
