/*
 * Presents two single-interface AVDECC connection stores as one, identifying each connection by
 * listener entity id and listener stream index. Queries favour the primary: a single lookup falls
 * back to the secondary only when the primary returns null, and collection queries add secondary
 * connections only for keys the primary lacks. Events from both stores are merged so a connection
 * seen on both interfaces is announced once. A disconnect passes only when neither store still
 * holds the connection. Setup calls route to a store by index, with 0 meaning the primary and any
 * other value the secondary.
 */
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService;

public class RedundantAvdeccConnectionsDataStore : IInternalAvdeccConnectionsDataStore
{
    /// <summary>
    /// This is the index 0 store, whose entries and events take priority over the secondary's.
    /// </summary>
    internal IInternalSingleAvdeccConnectionsDataStore PrimaryConnectionsDataStore { get; init; }
    internal IInternalSingleAvdeccConnectionsDataStore SecondaryConnectionsDataStore { get; init; }
    
    internal RedundantAvdeccConnectionsDataStore(
        IInternalSingleAvdeccConnectionsDataStore primary,
        IInternalSingleAvdeccConnectionsDataStore secondary)
    {
        PrimaryConnectionsDataStore = primary;
        SecondaryConnectionsDataStore = secondary;
        
        // Subscribe to events of both data stores
        primary.AvdeccConnected += OnAvdeccConnected;
        primary.AvdeccConnectionUpdated += OnAvdeccConnectionUpdated;
        primary.AvdeccDisconnected += OnAvdeccDisconnected;
        
        secondary.AvdeccConnected += OnAvdeccConnected;
        secondary.AvdeccConnectionUpdated += OnAvdeccConnectionUpdated;
        secondary.AvdeccDisconnected += OnAvdeccDisconnected;
    }

    private void OnAvdeccConnected(object? sender, IAvdeccConnection e)
    {
        // The other store is searched by listener entity id and stream index, the same key that
        // KeyFromConnection uses.
        var otherDataStore = sender == PrimaryConnectionsDataStore ? SecondaryConnectionsDataStore : PrimaryConnectionsDataStore;
        var otherConnection =
            otherDataStore.GetConnection(e.ListenerEntityId, (uint)e.ListenerStreamIndex);

        if (otherConnection != null)
        {
            
            // Connection found on the other data stores, so we shouldn't raise it. 
            // However, if the connection that was found here is different from the connection we got from the event,
            // it means some details have changed, so we should raise an Update event for the new connections.
            if (otherConnection != e && sender == PrimaryConnectionsDataStore)
            {
                AvdeccConnectionUpdated?.Invoke(this, e);
            }
            
            return;
        }

        AvdeccConnected?.Invoke(this, e);
    }

    /// <summary>
    /// Runs after one store has dropped the connection. GetConnection then reports whatever the
    /// primary, or failing that the secondary, still holds for that listener stream.
    /// </summary>
    private void OnAvdeccDisconnected(object? sender, IAvdeccConnection e)
    {
        var connection = GetConnection(e.ListenerEntityId, e.ListenerStreamIndex);
        if (connection == null)
        {
            // No connection found on either data store, connection is dead.
            AvdeccDisconnected?.Invoke(this, e);
            return;
        }
            
        // The connection still exists
        if (connection != e)
        {
            // And has been updated (i.e. fast connect was disabled, so the info from the other interface can no longer be used)
            AvdeccConnectionUpdated?.Invoke(this, connection);
        }
    }

    /// <summary>
    /// Updates from the primary always pass. A secondary update passes only while the primary has
    /// no connection for that listener stream, because queries would otherwise return the primary's
    /// entry.
    /// </summary>
    private void OnAvdeccConnectionUpdated(object? sender, IAvdeccConnection e)
    {
        if (sender == PrimaryConnectionsDataStore ||
            PrimaryConnectionsDataStore.GetConnection(e.ListenerEntityId, (uint)e.ListenerStreamIndex) == null)
        {
            AvdeccConnectionUpdated?.Invoke(this, e);
        }
    }

    public event EventHandler<IAvdeccConnection>? AvdeccConnected;
    public event EventHandler<IAvdeccConnection>? AvdeccDisconnected;
    public event EventHandler<IAvdeccConnection>? AvdeccConnectionUpdated;

    /// <summary>
    /// Builds the merge key from the entity id and stream index separated by a space, so entity 5
    /// with stream 2 gives "5 2".
    /// </summary>
    private string KeyFromConnection(IAvdeccConnection c) => $"{c.ListenerEntityId} {c.ListenerStreamIndex}";
    /// <summary>
    /// Primary connections are loaded first, so on a key clash TryAdd keeps the primary's entry and
    /// adds secondary connections only under new keys. ToDictionary throws if the primary itself
    /// returns two connections with the same key.
    /// </summary>
    public ICollection<IAvdeccConnection> GetConnections()
    {
        var allConnections =
            PrimaryConnectionsDataStore.GetConnections().ToDictionary(KeyFromConnection);

        foreach (var connection in SecondaryConnectionsDataStore.GetConnections())
        {
            allConnections.TryAdd(KeyFromConnection(connection), connection);
        }

        return allConnections.Values;
    }
    
    /// <summary>
    /// Applies the same primary-first merge, limited to connections of one listener entity.
    /// </summary>
    public ICollection<IAvdeccConnection> GetListenerConnections(ulong listenerEntityId)
    {
        var allConnections =
            PrimaryConnectionsDataStore.GetListenerConnections(listenerEntityId).ToDictionary(KeyFromConnection);

        foreach (var connection in SecondaryConnectionsDataStore.GetListenerConnections(listenerEntityId))
        {
            allConnections.TryAdd(KeyFromConnection(connection), connection);
        }

        return allConnections.Values;
    }

    /// <summary>
    /// Returns the primary's connection, asking the secondary only when the primary returns null.
    /// </summary>
    public IAvdeccConnection? GetConnection(ulong listenerEntityId, uint listenerStreamIndex)
    {
        return PrimaryConnectionsDataStore.GetConnection(listenerEntityId, listenerStreamIndex) ??
                SecondaryConnectionsDataStore.GetConnection(listenerEntityId, listenerStreamIndex);
    }

    /// <summary>
    /// Index 0 targets the primary, and every other index, including negative ones, targets the
    /// secondary.
    /// </summary>
    internal void SetConnectionsProvider(int index, IAvdeccConnectionsProvider connectionsProvider)
    {
        var targetDataStore = index == 0 ? PrimaryConnectionsDataStore : SecondaryConnectionsDataStore;
        targetDataStore.SetConnectionsProvider(connectionsProvider);
    }

    /// <summary>
    /// The state's Index chooses the store by the same rule, and only its IsOnline flag is passed
    /// on.
    /// </summary>
    internal void OnOnlineStatusChanged(object? sender, ControllerOnlineStatusState e)
    {
        var targetDataStore = e.Index == 0 ? PrimaryConnectionsDataStore : SecondaryConnectionsDataStore;
        targetDataStore.OnOnlineStatusChanged(sender, e.IsOnline);
    }

    /// <summary>
    /// Routes by index in the same way as SetConnectionsProvider.
    /// </summary>
    internal void SetStreamInfoDataStore(int index, IAvdeccStreamInfoDataStore streamInfoDataStore)
    {
        var targetDataStore = index == 0 ? PrimaryConnectionsDataStore : SecondaryConnectionsDataStore;
        targetDataStore.SetStreamInfoDataStore(streamInfoDataStore);
    }
    
    /// <summary>
    /// Routes by index in the same way, forwarding the provider to the chosen store.
    /// </summary>
    internal void SetAvbInterfaceInfoProvider(int index, IAvbInterfaceInfoProvider avbInterfaceInfoProvider)
    {
        var targetDataStore = index == 0 ? PrimaryConnectionsDataStore : SecondaryConnectionsDataStore;
        targetDataStore.SetAvbInterfaceInfoProvider(avbInterfaceInfoProvider);
    }
}
