/*
 * Mirrors the stream connections reported by a stream connections adapter into a dictionary keyed
 * by connection id. From that dictionary it derives a second one of online connections, those
 * whose talker and listener devices the devices service can currently return. Adapter events and
 * device collection changes both feed it, and each change raises a per-item updated event followed
 * by a collection changed event that carries a fresh snapshot. Online connection changes are made
 * and announced under one lock, and each one also updates per-network maps of streaming talker
 * streams whose key counts go to the analytics service. StartListening must run before events
 * flow, and StopListening clears all state and announces every removal.
 */
using Communication.Dto.StreamConnection;
using Communication.Interfaces;
using Communication.Interfaces.StreamConnections;
using Model.Analytics;
using Model.Controller;
using Model.Utils;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Model.StreamConnections;

public class StreamConnectionsService : IStreamConnectionsService, IStartableService
{
    private readonly IStreamConnectionsAdapter _streamConnectionsAdapter;
    private readonly IDevicesService _devicesService;
    private readonly IControllerService _controllerService;
    private readonly IAnalyticsService _analyticsService;

    public event EventHandler<StreamConnectionsCollectionChangedEventArgs>? StreamConnectionsChanged;
    /// <summary>
    /// 
    /// WARNING:
    /// ALWAYS SUBSCRIBE TO THIS EVENT BEFORE STARTING DEVICES SERVICE TO AVOID MISSING ADDED EVENTS
    /// 
    /// </summary>
    public event EventHandler<StreamConnectionUpdatedEventArgs>? StreamConnectionUpdated;
    public event EventHandler<OnlineStreamConnectionsCollectionChangedEventArgs>? OnlineStreamConnectionsChanged;
    /// <summary>
    /// 
    /// WARNING:
    /// ALWAYS SUBSCRIBE TO THIS EVENT BEFORE STARTING DEVICES SERVICE TO AVOID MISSING ADDED EVENTS
    /// 
    /// </summary>
    public event EventHandler<OnlineStreamConnectionUpdatedEventArgs>? OnlineStreamConnectionUpdated;

    /// <summary>
    /// All connections known from adapter events, whether or not their devices are present, keyed
    /// by the pair of listener and talker stream.
    /// </summary>
    private readonly ConcurrentDictionary<StreamConnectionId, StreamConnection> _streamConnections = [];
    /// <summary>
    /// Subset of _streamConnections for which both devices could be found; entries are added and
    /// removed only while _onlineConnectionsLock is held.
    /// </summary>
    private readonly ConcurrentDictionary<StreamConnectionId, OnlineStreamConnection> _onlineStreamConnections = [];

    /// <summary>
    /// Serializes changes to the online dictionary with the raising of online events, so
    /// subscribers see Added, StateUpdated and Removed in the order the changes happened. The C#
    /// lock is reentrant, so a method that locks again while its caller already holds the lock does
    /// not deadlock.
    /// </summary>
    private readonly object _onlineConnectionsLock = new();

    /// <summary>
    /// For interface 0, maps each talker stream to the listener streams currently streaming from
    /// it. A talker key exists only while its set is non-empty, so the key count is the number of
    /// active talker streams reported to analytics.
    /// </summary>
    private readonly ConcurrentDictionary<TalkerStreamId, HashSet<ListenerStreamId>> _streamsOnPrimaryNetwork = [];
    /// <summary>
    /// Same as the primary map, for interface 1.
    /// </summary>
    private readonly ConcurrentDictionary<TalkerStreamId, HashSet<ListenerStreamId>> _streamsOnSecondaryNetwork = [];

    public StreamConnectionsService(
        IAdaptersManager adaptersManager,
        IDevicesService devicesService,
        IControllerService controllerService,
        IAnalyticsService analyticsService)
    {
        _devicesService = devicesService;
        _streamConnectionsAdapter = adaptersManager.StreamConnectionsAdapter;
        _controllerService = controllerService;
        _analyticsService = analyticsService;
    }

    /// <summary>
    /// The adapter handler is attached before the adapter starts so that no connection event raised
    /// during startup is lost; device changes are watched only afterwards.
    /// </summary>
    public void StartListening()
    {
        _streamConnectionsAdapter.EventReceived += StreamConnectionEventReceived;
        SafeAdapterStarter.StartListeningAndReportException(_streamConnectionsAdapter);
        _devicesService.DeviceCollectionChanged += DevicesService_DeviceCollectionChanged;
    }

    public void StopListening()
    {
        // The adapter is stopped and both handlers are detached before the state below is cleared.
        _streamConnectionsAdapter.StopListening();
        _streamConnectionsAdapter.EventReceived -= StreamConnectionEventReceived;
        _devicesService.DeviceCollectionChanged -= DevicesService_DeviceCollectionChanged;

        // Snapshots are taken before clearing, because the removal events below need the
        // connections that are about to be dropped.
        var removedStreamConnections = GetAvailableConnections();
        var removedOnlineStreamConnections = GetOnlineStreamConnections();

        lock (_onlineConnectionsLock)
        {
            _streamConnections.Clear();
            _onlineStreamConnections.Clear();
        }

        // The network maps are cleared without calling the analytics service, so no final zero
        // count is reported here.
        _streamsOnPrimaryNetwork.Clear();
        _streamsOnSecondaryNetwork.Clear();

        foreach (var removedConnection in removedStreamConnections)
        {
            StreamConnectionUpdated?.Invoke(this, new StreamConnectionUpdatedEventArgs(removedConnection, StreamConnectionUpdatedType.Removed));
        }

        // Subscribers receive one Removed event per former connection and then a single empty
        // collection.
        StreamConnectionsChanged?.Invoke(this, new StreamConnectionsCollectionChangedEventArgs([]));

        // Online events are raised under the lock, as elsewhere, so they cannot interleave with a
        // device change handled on another thread.
        lock (_onlineConnectionsLock)
        {
            foreach (var removedOnlineStreamConnection in removedOnlineStreamConnections)
            {
                OnlineStreamConnectionUpdated?.Invoke(this, new OnlineStreamConnectionUpdatedEventArgs(removedOnlineStreamConnection, StreamConnectionUpdatedType.Removed));
            }

            OnlineStreamConnectionsChanged?.Invoke(this, new OnlineStreamConnectionsCollectionChangedEventArgs([]));
        }
    }

    /// <summary>
    /// Returns a copy, so callers can enumerate it while adapter events keep changing the
    /// dictionary.
    /// </summary>
    public IReadOnlyCollection<StreamConnection> GetAvailableConnections()
        => [.. _streamConnections.Values];

    public IReadOnlyCollection<StreamConnection> GetAvailableConnectionsForListener(EntityId listenerEntityId,
        StreamConnectionType? type = null)
    {
        var available = new List<StreamConnection>();
        // A connection matches when its listener entity is the given one and, if a type is given,
        // its stream type equals it; with type null, every connection of that listener is
        // returned.
        available.AddRange(_streamConnections.Where(kvp =>
        {
            if (kvp.Key.Listener.EntityId == listenerEntityId)
            {
                return !type.HasValue || kvp.Value.StreamType == type.Value;
            }

            return false;
        }).Select(kvp => kvp.Value));

        return [.. available];
    }

    public IReadOnlyCollection<StreamConnection> GetAvailableConnectionsForTalker(EntityId talkerEntityId,
        StreamConnectionType? type = null)
    {
        var available = new List<StreamConnection>();
        // Mirror of the listener query, matching on the talker entity instead.
        available.AddRange(_streamConnections.Where(kvp =>
        {
            if (kvp.Key.Talker.EntityId == talkerEntityId)
            {
                return !type.HasValue || kvp.Value.StreamType == type.Value;
            }

            return false;
        }).Select(kvp => kvp.Value));

        return [.. available];
    }

    public IReadOnlyCollection<OnlineStreamConnection> GetOnlineStreamConnections()
        => [.. _onlineStreamConnections.Values];

    public bool HasAnyConnection(EntityId talkerEntityId, List<int> talkerStreamIndexes, EntityId listenerEntityId,
        List<int> listenerStreamIndexes)
    {
        // Tests every talker index against every listener index for an existing connection and
        // stops at the first hit; for talker indexes [0,1] and listener indexes [2] it checks
        // (0,2) and then (1,2). An empty list on either side yields false.
        return talkerStreamIndexes.Any(talkerStreamIndex => listenerStreamIndexes.Any(listenerStreamIndex =>
        {
            var talkerStreamId = new TalkerStreamId(talkerEntityId, talkerStreamIndex);
            var listenerStreamId = new ListenerStreamId(listenerEntityId, listenerStreamIndex);

            return _streamConnections.ContainsKey(new StreamConnectionId(listenerStreamId, talkerStreamId));
        }));
    }

    public bool HasAnyAudioConnection()
    {
        return _streamConnections.Any(kvp => kvp.Value.StreamType == StreamConnectionType.Audio);
    }

    public Task UnbindAllAudioConnections()
    {
        // The query is lazy: it runs when the controller service enumerates it, over the
        // dictionary as it is at that moment, and yields one listener stream id per audio
        // connection.
        var listenerStreamIds =
            from kvp in _streamConnections
            where kvp.Value.StreamType == StreamConnectionType.Audio
            select kvp.Key.Listener;

        return _controllerService.UnbindStreams(listenerStreamIds);
    }

    private void StreamConnectionEventReceived(object? sender, StreamConnectionReceivedEventArgs e)
    {
        // Every adapter event takes one of three branches: Destroyed removes, any other event for
        // a known id updates its error state, and any other event for an unknown id adds a new
        // connection.
        var id = StreamConnectionId.FromConnectionDto(e.Connection);
        Trace.TraceInformation($"{e.Connection} {e.Type}");

        bool onlineConnectionsChanged = false;

        if (e.Type == StreamConnectionEventType.Destroyed)
        {
            // The online entry, if any, is removed under the lock so that the removal and its
            // event stay ordered with device changes.
            if (_streamConnections.TryRemove(id, out var removedConnection))
            {
                StreamConnectionUpdated?.Invoke(this, new StreamConnectionUpdatedEventArgs(removedConnection, StreamConnectionUpdatedType.Removed));

                lock (_onlineConnectionsLock)
                {
                    if (_onlineStreamConnections.TryRemove(id, out var removedOnlineConnection))
                    {
                        OnOnlineStreamConnectionUpdated(removedOnlineConnection, StreamConnectionUpdatedType.Removed);

                        onlineConnectionsChanged = true;
                    }
                }
            }
            else
            {
                // A Destroyed event for an unknown id changes nothing, so no collection event is
                // raised.
                return;
            }
        }
        else
        {
            if (_streamConnections.TryGetValue(id, out var updatedConnection))
            {
                // The event type itself is mapped into the connection's Error value.
                updatedConnection.Error = StreamConnection.MapConnectionError(e.Type);
                StreamConnectionUpdated?.Invoke(this, new StreamConnectionUpdatedEventArgs(updatedConnection, StreamConnectionUpdatedType.StateUpdated));

                lock (_onlineConnectionsLock)
                {
                    if (_onlineStreamConnections.TryGetValue(id, out var updatedOnlineConnection))
                    {
                        // The online entry is not rebuilt; StateUpdated is raised for it so that
                        // OnOnlineStreamConnectionUpdated re-evaluates its IsStreaming value for
                        // the network maps.
                        OnOnlineStreamConnectionUpdated(updatedOnlineConnection, StreamConnectionUpdatedType.StateUpdated);

                        onlineConnectionsChanged = true;
                    }
                }
            }
            else
            {
                // A non-Destroyed event for an unknown id creates the connection from the DTO,
                // with the event type giving its initial state.
                var connection = StreamConnection.FromDto(e.Connection, e.Type);
                _streamConnections[id] = connection;
                StreamConnectionUpdated?.Invoke(this, new StreamConnectionUpdatedEventArgs(connection, StreamConnectionUpdatedType.Added));

                lock (_onlineConnectionsLock)
                {
                    // The online entry is built only if both devices are already known; otherwise
                    // it is added later, when the devices service reports the missing device.
                    var onlineConnection = TryBuildOnlineConnection(connection);
                    if (onlineConnection != null && _onlineStreamConnections.TryAdd(id, onlineConnection))
                    {
                        OnOnlineStreamConnectionUpdated(onlineConnection, StreamConnectionUpdatedType.Added);

                        onlineConnectionsChanged = true;
                    }
                }
            }
        }

        // Raised with a fresh snapshot for every event that reaches this point, even when only the
        // error state changed.
        StreamConnectionsChanged?.Invoke(this, new StreamConnectionsCollectionChangedEventArgs(GetAvailableConnections()));

        // The online collection event fires only when an online entry was actually added, updated
        // or removed.
        if (onlineConnectionsChanged)
        {
            lock (_onlineConnectionsLock)
            {
                OnlineStreamConnectionsChanged?.Invoke(this, new OnlineStreamConnectionsCollectionChangedEventArgs(GetOnlineStreamConnections()));
            }
        }
    }

    /// <summary>
    /// All online changes for one device event are made and collected under the lock and then
    /// announced: Added events first, then Removed events, then a single collection event. A device
    /// event with no effect raises nothing.
    /// </summary>
    private void DevicesService_DeviceCollectionChanged(object? sender, DeviceCollectionChangedEventArgs e)
    {
        lock (_onlineConnectionsLock)
        {
            var appendedOutput = new List<OnlineStreamConnection>();
            var removedOutput = new List<OnlineStreamConnection>();

            foreach (var addedDevice in e.AddedDevices)
            {
                BuildMissingOnlineConnectionsForDevice(addedDevice, appendedOutput);
            }
            foreach (var removedDevice in e.RemovedDevices)
            {
                RemoveOnlineConnectionsForDevice(removedDevice, removedOutput);
            }

            if (appendedOutput.Count > 0 || removedOutput.Count > 0)
            {
                foreach (var appendedConnection in appendedOutput)
                {
                    OnOnlineStreamConnectionUpdated(appendedConnection, StreamConnectionUpdatedType.Added);
                }

                foreach (var removedConnection in removedOutput)
                {
                    OnOnlineStreamConnectionUpdated(removedConnection, StreamConnectionUpdatedType.Removed);
                }

                OnlineStreamConnectionsChanged?.Invoke(this, new OnlineStreamConnectionsCollectionChangedEventArgs(GetOnlineStreamConnections()));
            }
        }
    }

    /// <summary>
    /// Returns null when either device is unknown or when the OnlineStreamConnection constructor
    /// throws. The failure is traced with both device names and stream indexes, and the connection
    /// stays offline until a later device change retries it.
    /// </summary>
    private OnlineStreamConnection? TryBuildOnlineConnection(StreamConnection connection)
    {
        lock (_onlineConnectionsLock)
        {
            var talker = _devicesService.GetDevice(connection.TalkerEntityId, true);
            if (talker is null)
            {
                return null;
            }

            var listener = _devicesService.GetDevice(connection.ListenerEntityId, true);
            if (listener is null)
            {
                return null;
            }

            try
            {
                return new OnlineStreamConnection(connection, listener, talker);
            }
            catch (Exception ex)
            {
                Trace.TraceInformation($"TryBuildOnlineConnection failed for: {talker.Name}[{connection.TalkerStreamIndex}] -> {listener.Name}[{connection.ListenerStreamIndex}] " + ex.Message);

                return null;
            }
        }
    }

    /// <summary>
    /// Tries to add available stream connections that might have been built but were skipped because the device was missing 
    /// </summary>
    private void BuildMissingOnlineConnectionsForDevice(IDevice device, List<OnlineStreamConnection> appendedOutput)
    {
        // Ids of connections that involve the device, minus those already online; for connections
        // A, B and C of the device with B already online, A and C are tried.
        var missingConnections = _streamConnections.Keys.Where(id => id.ContainsDevice(device.EntityId))
            .Except(_onlineStreamConnections.Keys.Where(id => id.ContainsDevice(device.EntityId)));

        // ToList fixes the set of ids before the loop adds to the online dictionary, and each id
        // is checked again because the dictionaries may have changed in the meantime.
        foreach (var missingConnectionId in missingConnections.ToList())
        {
            if (_streamConnections.TryGetValue(missingConnectionId, out var connection)
                && _onlineStreamConnections.TryGetValue(missingConnectionId, out _) == false)
            {
                if (TryBuildOnlineConnection(connection) is { } onlineConnection)
                {
                    // Only entries actually inserted are reported, so the caller raises one Added
                    // event per new online connection.
                    if (_onlineStreamConnections.TryAdd(missingConnectionId, onlineConnection))
                    {
                        appendedOutput.Add(onlineConnection);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removes every online connection that involves the device and adds each removed one to the
    /// given list for the caller to report. The plain connection stays in _streamConnections, so it
    /// can go online again if the device returns.
    /// </summary>
    private void RemoveOnlineConnectionsForDevice(IDevice device, List<OnlineStreamConnection> appendedOutput)
    {
        foreach (var id in _onlineStreamConnections.Keys.Where(id => id.ContainsDevice(device.EntityId)).ToList())
        {
            if (_onlineStreamConnections.TryRemove(id, out var removedConnection))
            {
                appendedOutput.Add(removedConnection);
            }
        }
    }

    private void OnOnlineStreamConnectionUpdated(OnlineStreamConnection connection, StreamConnectionUpdatedType eventType)
    {
        // Subscribers are notified before the network maps change.
        OnlineStreamConnectionUpdated?.Invoke(this, new OnlineStreamConnectionUpdatedEventArgs(connection, eventType));

        ConcurrentDictionary<TalkerStreamId, HashSet<ListenerStreamId>> dict;
        // Interface 0 is tracked in the primary map and interface 1 in the secondary map; any
        // other value leaves both maps untouched.
        if (connection.AvbInterface == 0)
        {
            dict = _streamsOnPrimaryNetwork;
        }
        else if (connection.AvbInterface == 1)
        {
            dict = _streamsOnSecondaryNetwork;
        }
        else
        {
            return;
        }

        bool valueChanged;
        // A streaming connection that is added or updated records its listener under its talker; a
        // Removed event, or an update that is no longer streaming, drops the listener.
        if (connection.IsStreaming && (eventType == StreamConnectionUpdatedType.Added || eventType == StreamConnectionUpdatedType.StateUpdated))
        {
            valueChanged = AddValueAndKeyIfEmpty(dict, connection.Core.Id);
        }
        else
        {
            valueChanged = RemoveValueAndKeyIfEmpty(dict, connection.Core.Id);
        }

        // Analytics is called only when a talker key appears or disappears. Example: talker T
        // gains streaming listener L1, so its set becomes {L1} and the count is reported; L2 joins
        // with no report; L1 leaves with no report; L2 leaves, the key is removed and the count,
        // now one lower, is reported.
        if (valueChanged)
        {
            if (connection.AvbInterface == 0)
            {
                _analyticsService.CollectPrimaryNetworkTalkerStreamCount(_streamsOnPrimaryNetwork.Count);
            }
            else if (connection.AvbInterface == 1)
            {
                _analyticsService.CollectSecondaryNetworkTalkerStreamCount(_streamsOnSecondaryNetwork.Count);
            }
        }
    }

    private static bool AddValueAndKeyIfEmpty(ConcurrentDictionary<TalkerStreamId, HashSet<ListenerStreamId>> dict, StreamConnectionId value)
    {
        return AddValueAndKeyIfEmpty(dict, value.Talker, value.Listener);
    }

    private static bool AddValueAndKeyIfEmpty(ConcurrentDictionary<TalkerStreamId, HashSet<ListenerStreamId>> dict, TalkerStreamId talker, ListenerStreamId listener)
    {
        // GetOrAdd creates an empty set for a talker seen for the first time.
        var dictValue = dict.GetOrAdd(talker, k => []);

        // True only when the listener was new and is now the only one, meaning the talker has just
        // become active; a repeated Added for the same pair returns false.
        return dictValue.Add(listener) && dictValue.Count == 1;
    }

    private static bool RemoveValueAndKeyIfEmpty(ConcurrentDictionary<TalkerStreamId, HashSet<ListenerStreamId>> dict, StreamConnectionId value)
    {
        return RemoveValueAndKeyIfEmpty(dict, value.Talker, value.Listener);
    }

    private static bool RemoveValueAndKeyIfEmpty(ConcurrentDictionary<TalkerStreamId, HashSet<ListenerStreamId>> dict, TalkerStreamId talker, ListenerStreamId listener)
    {
        // Returns true only when removing the listener empties the set and the talker key is
        // dropped; an unknown talker or an absent listener returns false.
        if (dict.TryGetValue(talker, out var dictValue))
        {
            dictValue.Remove(listener);

            if (dictValue.Count == 0)
            {
                dict.Remove(talker, out _);

                return true;
            }
        }

        return false;
    }
}
