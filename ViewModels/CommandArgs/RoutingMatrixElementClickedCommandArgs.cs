using Model.DynamicMappings;
using ViewModels.Routing;

namespace ViewModels.CommandArgs;

/// <summary>
/// A click on the routing matrix: either a request to expand the stream and channel group, or the
/// channel mappings under the clicked element.
/// </summary>
public record RoutingMatrixElementClickedCommandArgs(IStreamItem Stream, LogicalChannelGroup Group, IList<ChannelMapping> SelectedMappings, bool IsExpandRequest);
