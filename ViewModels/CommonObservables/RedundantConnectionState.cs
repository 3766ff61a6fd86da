using Model;
using Model.StreamConnections;

namespace ViewModels.CommonObservables;

/// <summary>
/// State of a connection on the primary and the secondary link, with the error of each, if any.
/// </summary>
public readonly record struct RedundantConnectionState(
    ConnectionState Primary,
    StreamConnectionErrorType? PrimaryError,
    ConnectionState Secondary,
    StreamConnectionErrorType? SecondaryError);
