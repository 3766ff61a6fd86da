using Avalonia.Controls;

namespace TelbeVo.Controls.Routing.Matrix;

/// <summary>
/// Sizes for the talkers view: the stream card heights are the talker cards' own
/// (RoutingTalkersStreamInput*), the channel group sizes are those of the listeners view.
/// </summary>
public sealed class TalkersMatrixDimensions : RoutingMatrixDimensions
{
    private readonly ListenersMatrixDimensions _common = new();

    public override double VerticalDrawingOffset => _common.VerticalDrawingOffset;
    public override double HorizontalDrawingOffset => _common.HorizontalDrawingOffset;
    public override double ChannelGroupItemWidth => _common.ChannelGroupItemWidth;
    public override double ChannelGroupSpacing => _common.ChannelGroupSpacing;
    public override double ChannelGroupCollapsedWidth => _common.ChannelGroupCollapsedWidth;
    public override double ChannelGroupItemSpacing => _common.ChannelGroupItemSpacing;
    public override double StreamInputsSpacing => _common.StreamInputsSpacing;
    public override double StreamInputHeaderHeight { get; } =
        (double)Avalonia.Application.Current!.FindResource("RoutingTalkersStreamInputHeaderHeight")!;
    public override double StreamInputCollapsedItemHeight { get; } =
        (double)Avalonia.Application.Current!.FindResource("RoutingTalkersStreamInputCollapsedItemHeight")!;
    public override double StreamInputItemHeight { get; } =
        (double)Avalonia.Application.Current!.FindResource("RoutingTalkersStreamInputItemHeight")!;
    public override double StreamInputItemSpacing => _common.StreamInputItemSpacing;
    public override double ConnectionLineOffset => _common.ConnectionLineOffset;
    public override double ExpandedMappingMarginValue => _common.ExpandedMappingMarginValue;
    public override double MappingOverviewSquareLength => _common.MappingOverviewSquareLength;
    public override double MappingOverviewSquareSpacing => _common.MappingOverviewSquareSpacing;

    public override double GetChannelGroupWidth(ViewModels.Routing.LogicalChannelGroup group) => _common.GetChannelGroupWidth(group);
}
