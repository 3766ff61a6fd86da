/*
 * Bundles a stream, channel group and channel into one record compared by value.
 */
namespace ViewModels.Routing;

public record RoutingTabTalkerScrollRequest(
    IStreamItem Stream,
    LogicalChannelGroup ChannelGroup,
    ChannelItem Channel )
{
    /// <summary>
    /// Init-only, so a with-expression can replace any one of the three.
    /// </summary>
    public IStreamItem Stream { get; init; } = Stream;
    public LogicalChannelGroup ChannelGroup { get; init; } = ChannelGroup;
    public ChannelItem Channel { get; init; } = Channel;
}
