namespace Communication.Interfaces.StreamConnections;

/// <summary>
/// Receive-only: stream connection events, with no commands.
/// </summary>
public interface IStreamConnectionsAdapter : IBaseAdapter<StreamConnectionReceivedEventArgs>
{
}
