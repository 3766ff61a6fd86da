using Model.Controller;
using Model.StreamConnections;

namespace ViewModels.CommonObservables;

/// <summary>
/// One connection between a talker stream and a listener stream (both links of a redundant pair)
/// with its state.
/// </summary>
public record ConnectionData(ObservableOutputStream TalkerStream, ObservableInputStream? ListenerStream, RedundantConnectionState State)
{
    /// <summary>
    /// Compares the two ends only, not the state.
    /// </summary>
    public static IEqualityComparer<ConnectionData> StatelessComparer { get; } = new StatelessEqualityComparer();

    public ObservableDevice Talker => TalkerStream.ParentDevice;

    public ObservableDevice Listener => ListenerStream!.ParentDevice;

    public StreamConnectionId AsStreamConnectionId => new(
        new ListenerStreamId(Listener.EntityId, ListenerStream!.Index),
        new TalkerStreamId(Talker.EntityId, TalkerStream.Index));

    private sealed class StatelessEqualityComparer : IEqualityComparer<ConnectionData>
    {
        public bool Equals(ConnectionData? x, ConnectionData? y)
            => x?.AsStreamConnectionId == y?.AsStreamConnectionId;

        public int GetHashCode(ConnectionData obj) => obj.AsStreamConnectionId.GetHashCode();
    }
}
