/*
 * Lists available stream connections and online ones, either overall or per listener or talker,
 * with an optional type argument that defaults to null. Each kind of connection has its own
 * collection-changed event and its own per-connection update event. HasAnyConnection checks a
 * talker and listener pair over lists of stream indexes, HasAnyAudioConnection checks for any
 * audio connection, and UnbindAllAudioConnections removes those connections asynchronously.
 */
namespace Model.StreamConnections;

public interface IStreamConnectionsService : IStartableService
{
    IReadOnlyCollection<StreamConnection> GetAvailableConnections();
    IReadOnlyCollection<OnlineStreamConnection> GetOnlineStreamConnections();
    
    event EventHandler<StreamConnectionsCollectionChangedEventArgs>? StreamConnectionsChanged;
    event EventHandler<StreamConnectionUpdatedEventArgs>? StreamConnectionUpdated;
    
    event EventHandler<OnlineStreamConnectionsCollectionChangedEventArgs>? OnlineStreamConnectionsChanged;
    event EventHandler<OnlineStreamConnectionUpdatedEventArgs>? OnlineStreamConnectionUpdated;

    IReadOnlyCollection<StreamConnection> GetAvailableConnectionsForListener(EntityId listenerEntityId, StreamConnectionType? type = null);
    IReadOnlyCollection<StreamConnection> GetAvailableConnectionsForTalker(EntityId talkerEntityId, StreamConnectionType? type = null);
    
    bool HasAnyConnection(EntityId talkerEntityId, List<int> talkerStreamIndexes, EntityId listenerEntityId, List<int> listenerStreamIndexes);
    bool HasAnyAudioConnection();
    Task UnbindAllAudioConnections();
}
