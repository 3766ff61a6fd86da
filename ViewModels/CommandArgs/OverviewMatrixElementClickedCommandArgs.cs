using Model.StreamConnections;
using ViewModels.CommonObservables;

namespace ViewModels.CommandArgs;

/// <summary>
/// The stream pairs under a clicked matrix element; a pair without a state is not connected.
/// </summary>
public record OverviewMatrixElementClickedCommandArgs(IReadOnlyDictionary<StreamConnectionId, RedundantConnectionState?> Connections);
