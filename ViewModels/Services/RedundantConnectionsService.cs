/*
 * Tracks audio stream connections between talker and listener devices, and folds a primary stream
 * index and its redundant index into one ConnectionData row that holds a state for each side.
 * Device-service and stream-connection-service events are handled inside _commandQueue.Run
 * callbacks. These callbacks change the talker, listener and connection dictionaries and queue
 * event args in _pendingEvents. PublishCollectedEvents then merges the queued args into at most
 * one DevicesCollectionChanged and one ConnectionsChanged. A talker that the filtered device list
 * does not report can be added as an offline entry, so its connections to tracked listeners still
 * show. The public collections return snapshot copies.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using ViewModels.CommonObservables;
using ViewModels.Services.Interfaces;
using Model;
using Model.Controller;
using Model.StreamConnections;
using Model.StreamInfo;
using Model.Utils;
using NLog;

namespace ViewModels.Services;

public partial class RedundantConnectionsService : IRedundantConnectionsService
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Listener devices keyed by entity id. Only AddListener fills it, for devices with a
    /// compliance other than None that report IsListener.
    /// </summary>
    private readonly ConcurrentDictionary<EntityId, ObservableDevice> _listeners = [];
    /// <summary>
    /// Talkers keyed by entity id. This holds devices from the filtered list and also offline
    /// entries added by AddOfflineTalker, which can stay while rows still reference them.
    /// </summary>
    private readonly ConcurrentDictionary<EntityId, ObservableDevice> _talkers = [];
    /// <summary>
    /// One row per listener stream pair, keyed by the row's AsStreamConnectionId. A state change is
    /// applied by removing the row and adding a new one, so subscribers see a Removed and an Added
    /// entry.
    /// </summary>
    private readonly ConcurrentDictionary<StreamConnectionId, ConnectionData> _connections = [];
    private readonly IDevicesService _devicesService;
    private readonly IStreamConnectionsService _streamConnectionsService;
    private readonly ICommandQueue _commandQueue;
    /// <summary>
    /// Filled by the Enqueue helpers and emptied only by PublishCollectedEvents, so any path that
    /// enqueues must end with a publish or its events wait for the next one.
    /// </summary>
    private readonly List<EventArgs> _pendingEvents = [];

    private static void ThrowForUnavailableMethod()
    {
    }

    private static Task NoOpTask()
    {
        ThrowForUnavailableMethod();
        return Task.CompletedTask;
    }

    public event EventHandler<RedundantConnectionsDeviceListChangedEventArgs>? DevicesCollectionChanged;

    public event EventHandler<RedundantConnectionsConnectionsListChangedEventArgs>? ConnectionsChanged;

    /// <summary>
    /// Each read copies the values into a new list, so callers get a snapshot and loops in this
    /// class can remove from _connections while they iterate it.
    /// </summary>
    public IReadOnlyCollection<ConnectionData> Connections =>
        _connections.Values.ToList().AsReadOnly();

    public IReadOnlyCollection<ObservableDevice> Listeners =>
        _listeners.Values.ToList().AsReadOnly();

    public IReadOnlyCollection<ObservableDevice> Talkers =>
        _talkers.Values.ToList().AsReadOnly();

    // ReSharper disable twice NotAccessedField.Local
    private sealed class OfflineAvbOutputStream(IDevice parent, int index, int avbInterface)
        : IAvbOutputStream
    {
        /// <summary>
        /// An output stream with no live data behind it: no dynamic info, no signaling, empty
        /// format lists and a name built from the index.
        /// </summary>
        public OutputStreamDynamicInfo? DynamicInfo => null;
        public bool SignalingSupported => false;

        public IReadOnlyDictionary<ushort, bool>? SignalingInfo => null;

        public IDevice ParentDevice { get; } = parent;
        public uint AvbInterface { get; } = (uint)avbInterface;
        public uint Index { get; } = (uint)index;
        /// <summary>
        /// Each get returns a new empty list, so anything a caller adds to it is not kept.
        /// </summary>
        public ICollection<uint> RedundantStreamIndexes => new List<uint>();
        public ICollection<StreamingFormat> SupportedFormats => new List<StreamingFormat>();

        public string Name => DefaultName;

        /// <summary>
        /// For example, Index 3 gives "Stream Index 3".
        /// </summary>
        public string DefaultName => $"Stream Index {Index}";

        public StreamingFormat CurrentFormat => new(0);

        public event EventHandler<EventArgs>? PropertyChanged;
        public event EventHandler<EventArgs>? WeakPropertyChanged;

        /// <summary>
        /// ChangeName and SetPresentationTime complete at once without changing anything.
        /// </summary>
        public Task ChangeName(string name) => NoOpTask();

        public IAvbStream? GetRedundantStream() => null;

        public bool GetSignalingValue(ushort channelIndex) => false;

        public Task SetPresentationTime(PresentationTime presentationTime) => NoOpTask();
    }

    /// <summary>
    /// Subscribes to four sources: per-connection updates, a cleared connection list, the filtered
    /// device list and the unfiltered device list.
    /// </summary>
    public RedundantConnectionsService(
        IDevicesService devicesService,
        IStreamConnectionsService streamConnectionsService,
        ICommandQueue commandQueue)
    {
        _logger.Debug($"ctor");

        _devicesService = devicesService;
        _commandQueue = commandQueue;

        _streamConnectionsService = streamConnectionsService;
        // Each audio connection update is merged into the rows by SetNewConnectionState.
        _streamConnectionsService.StreamConnectionUpdated += OnStreamConnectionUpdated;

        _streamConnectionsService.StreamConnectionsChanged += (s, e) =>
        {
            // Only an empty collection is handled here. It drops every row and raises
            // ConnectionsChanged with Clear directly, bypassing _pendingEvents, and leaves talkers
            // and listeners as they are.
            if (e.UpdatedCollection.Count == 0)
            {
                _commandQueue.Run(() =>
                {
                    _connections.Clear();
                    ConnectionsChanged?.Invoke(this, RedundantConnectionsConnectionsListChangedEventArgs.Clear);
                });
            }
        };

        // The filtered device list decides which talkers and listeners are tracked.
        _devicesService.FilteredDeviceCollectionChanged += OnDeviceCollectionChanged;
        // The unfiltered list only refreshes talkers that are already tracked. Added devices that
        // are not in _talkers are skipped.
        _devicesService.DeviceCollectionChanged += (s, e) =>
        {
            _commandQueue.Run(() =>
            {
                foreach (var device in e.AddedDevices)
                {
                    if (_talkers.GetValueOrDefault(device.EntityId) is not { } talker)
                    {
                        continue;
                    }

                    // Remove-then-add swaps the wrapper so it wraps the newly reported IDevice.
                    // Both a RemovedTalkers and an AddedTalkers entry are queued.
                    RemoveTalker(device.EntityId);
                    AddTalker(device);
                    // The rows are rebuilt so they reference the new talker wrapper instead of the
                    // old one.
                    RefreshConnectionsForNewTalker(talker.EntityId);
                }

                PublishCollectedEvents();
            });
        };
    }

    private void OnStreamConnectionUpdated(object? sender, StreamConnectionUpdatedEventArgs e)
    {
        // Non-audio connections never become rows.
        if (e.Connection.StreamType != StreamConnectionType.Audio)
        {
            return;
        }

        // A Removed update maps to Disconnected with no error. Any other update is Error when
        // Connection.Error is set, otherwise Connected.
        var state = ConnectionState.Disconnected;
        StreamConnectionErrorType? errorDetails = null;
        if (e.Type != StreamConnectionUpdatedType.Removed)
        {
            state = e.Connection.Error != null ? ConnectionState.Error : ConnectionState.Connected;
            errorDetails = e.Connection.Error;
        }

        // Read into locals now, so the queued work uses the values seen when the event arrived.
        var listenerEntityId = e.Connection.ListenerEntityId;
        var listenerStreamIndex = e.Connection.ListenerStreamIndex;
        var talkerEntityId = e.Connection.TalkerEntityId;
        var talkerStreamIndex = e.Connection.TalkerStreamIndex;

        _commandQueue.Run(() =>
        {
            SetNewConnectionState(
                listenerEntityId,
                listenerStreamIndex,
                talkerEntityId,
                talkerStreamIndex,
                state,
                errorDetails);

            PublishCollectedEvents();
        });
    }

    private void OnDeviceCollectionChanged(object? sender, DeviceCollectionChangedEventArgs e)
    {
        _commandQueue.Run(() =>
        {
            try
            {
                _logger.Debug($"OnDeviceCollectionChanged");

                // An empty collection clears both device lists and raises DevicesCollectionChanged
                // at once with everything removed. Rows in _connections are left untouched here.
                if (e.UpdatedCollection.Count == 0)
                {
                    var eventArgs = new RedundantConnectionsDeviceListChangedEventArgs
                    {
                        RemovedListeners = [.. _listeners.Values],
                        RemovedTalkers = [.. _talkers.Values],
                    };
                    _talkers.Clear();
                    _listeners.Clear();
                    if (!eventArgs.IsEmpty)
                    {
                        DevicesCollectionChanged?.Invoke(this, eventArgs);
                    }
                }
                else
                {
                    // Removals run before additions, so a device that is both removed and added in
                    // one batch ends up tracked.
                    foreach (var device in e.RemovedDevices)
                    {
                        HandleDeviceRemoved(device);
                    }

                    foreach (var device in e.AddedDevices)
                    {
                        _logger.Debug($"Added {device.Name}");
                        HandleDeviceAdded(device);
                    }

                    // Flushes everything queued by the handlers above as one event of each kind.
                    PublishCollectedEvents();
                }
            }
            catch (IndexOutOfRangeException)
            {
                // ignored
            }
        });
    }

    private void HandleDeviceAdded(IDevice device)
    {
        // Devices with no Calvetro compliance are never tracked as talkers or listeners.
        if (device.CalvetroCompliance == CalvetroCompliance.None)
        {
            return;
        }

        // An already-tracked talker, such as an offline entry, is not replaced here. The
        // unfiltered DeviceCollectionChanged handler does that.
        if (_talkers.GetValueOrDefault(device.EntityId) == null && device.IsTalker)
        {
            var talker = AddTalker(device);
            RefreshConnectionsForNewTalker(talker.EntityId);
        }

        if (device.IsListener)
        {
            // A listener is always replaced: RemoveListener drops its rows, then AddListener
            // rebuilds them from the stream connections service.
            RemoveListener(device.EntityId);
            AddListener(device);
        }
    }

    private void HandleDeviceRemoved(IDevice device)
    {
        // Removing the listener first also drops its rows, and may drop offline talkers left with
        // no rows.
        RemoveListener(device.EntityId);

        if (_talkers.GetValueOrDefault(device.EntityId) != null)
        {
            // The talker stays tracked while the service still reports audio connections from it
            // to a tracked listener. Its rows are rebuilt; otherwise it is removed.
            if (GetAvailableConnectionsForTalker(device.EntityId).Count > 0)
            {
                RefreshConnectionsForNewTalker(device.EntityId);
            }
            else
            {
                RemoveTalker(device.EntityId);
            }
        }
    }

    /// <summary>
    /// Merges one side's state into a row. A match on the listener stream's Index updates Primary,
    /// and a match on its RedundantIndex updates Secondary; the other side is kept. Example: a row
    /// with listener Index 0, RedundantIndex 1 and both sides Connected gets a Disconnected update
    /// for index 1. The secondary branch keeps Primary Connected and sets Secondary Disconnected,
    /// so the row is replaced rather than dropped.
    /// </summary>
    private void SetNewConnectionState(
        EntityId listenerEntityId,
        ushort listenerStreamIndex,
        EntityId talkerEntityId,
        ushort talkerStreamIndex,
        ConnectionState state,
        StreamConnectionErrorType? errorDetails)
    {
        ConnectionState? primaryState = null;
        StreamConnectionErrorType? primaryErrorDetails = null;
        ConnectionState? secondaryState = null;
        StreamConnectionErrorType? secondaryErrorDetails = null;

        ConnectionData? existingConnectionData = null;
        if (GetConnectionUsingPrimary(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex)
            is { } primaryResult)
        {
            existingConnectionData = primaryResult;
            primaryState = state;
            primaryErrorDetails = errorDetails;
            secondaryState = primaryResult.State.Secondary;
            secondaryErrorDetails = primaryResult.State.SecondaryError;
        }
        else if (GetConnectionUsingSecondary(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex)
                 is { } secondaryResult)
        {
            existingConnectionData = secondaryResult;
            primaryState = secondaryResult.State.Primary;
            primaryErrorDetails = secondaryResult.State.PrimaryError;
            secondaryState = state;
            secondaryErrorDetails = errorDetails;
        }

        if (existingConnectionData != null)
        {
            HandleExistingConnectionDataStateUpdated(
                existingConnectionData,
                primaryState,
                secondaryState,
                primaryErrorDetails,
                secondaryErrorDetails);

            return;
        }

        // With no matching row, a Disconnected update creates nothing.
        if (ShouldRemoveConnection(primaryState, secondaryState) ||
            state == ConnectionState.Disconnected)
        {
            return;
        }

        var listener = _listeners.GetValueOrDefault(listenerEntityId);
        var talker = _talkers.GetValueOrDefault(talkerEntityId);
        // Streams are matched by either their primary or their redundant index, so an update on
        // either path finds the same stream.
        var inStream = listener?.InputStreams.FirstOrDefault(s => s.Index == listenerStreamIndex || s.RedundantIndex == listenerStreamIndex);
        var outStream = talker?.OutputStreams.FirstOrDefault(s => s.Index == talkerStreamIndex || s.RedundantIndex == talkerStreamIndex);

        // Nothing is built unless the listener is tracked and has a matching input stream.
        if (inStream == null)
        {
            return;
        }

        if (talker == null)
        {
            // An untracked talker becomes an offline entry whose stream index takes the listener
            // stream's interface. The refresh inside AddOfflineTalker replays this talker's
            // connections through this method.
            AddOfflineTalker(talkerEntityId, new Dictionary<int, InterfaceType> { { talkerStreamIndex, inStream.Interface } });
            return;
        }

        if (outStream == null && !talker.IsOnline)
        {
            // An offline talker lacking this stream is rebuilt with all its known indexes plus
            // this one. Add cannot collide, because a stream with this Index would already have
            // matched outStream.
            var streamIndexes = talker.OutputStreams.ToDictionary(s => s.Index, s => s.Interface);
            streamIndexes.Add(talkerStreamIndex, inStream.Interface);
            AddOfflineTalker(talkerEntityId, streamIndexes);
            return;
        }

        // An online talker without a matching stream gets no row.
        if (outStream != null)
        {
            CreateNewConnectionData(inStream, outStream, listenerStreamIndex, state, errorDetails);
        }
    }

    /// <summary>
    /// Builds a new row from the update's side. Example: a primary update on a pair where either
    /// stream has no RedundantIndex gives Primary = state and Secondary Disconnected. If both have
    /// one, Secondary is Unavailable. An update arriving on the redundant index gives Primary
    /// Unavailable and Secondary = state.
    /// </summary>
    private void CreateNewConnectionData(
        ObservableInputStream? inStream,
        ObservableOutputStream outStream,
        int listenerStreamIndex,
        ConnectionState state,
        StreamConnectionErrorType? errorDetails)
    {
        var isPrimary = inStream?.Index == listenerStreamIndex;
        var isRedundant = inStream.RedundantIndex != null && outStream.RedundantIndex != null;
        var connectionData = new ConnectionData(
            outStream,
            inStream,
            new RedundantConnectionState
            {
                Primary = isPrimary ? state : ConnectionState.Unavailable,
                PrimaryError = isPrimary ? errorDetails : null,
                Secondary = !isPrimary ? state : isRedundant ? ConnectionState.Unavailable : ConnectionState.Disconnected,
                SecondaryError = isPrimary ? null : errorDetails,
            });

        // A talker that is online or known always gets its row added.
        if (outStream.ParentDevice.IsOnline || outStream.ParentDevice.IsKnown)
        {
            _connections.TryAdd(connectionData.AsStreamConnectionId, connectionData);
            EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
            {
                Added = [connectionData],
            });

            return;
        }

        // For other talkers, each listener stream keeps at most one row. A primary update replaces
        // the existing row, while a secondary update adds only when none exists.
        var existingConnection = Connections.FirstOrDefault(c => c.ListenerStream == inStream);
        if (isPrimary && existingConnection != null)
        {
            if (_connections.TryRemove(existingConnection.AsStreamConnectionId, out _))
            {
                EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
                {
                    Removed = [existingConnection],
                });
            }
        }

        if (isPrimary || existingConnection == null)
        {
            _connections.TryAdd(connectionData.AsStreamConnectionId, connectionData);
            EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
            {
                Added = [connectionData],
            });
        }
    }

    /// <summary>
    /// A row is dropped once each side is Disconnected or Unavailable, i.e. no path is left.
    /// </summary>
    private bool ShouldRemoveConnection(ConnectionState? primaryState, ConnectionState? secondaryState) =>
        primaryState is ConnectionState.Disconnected or ConnectionState.Unavailable &&
        secondaryState is ConnectionState.Disconnected or ConnectionState.Unavailable;

    private void HandleExistingConnectionDataStateUpdated(
        ConnectionData connectionData,
        ConnectionState? primaryState,
        ConnectionState? secondaryState,
        StreamConnectionErrorType? primaryErrorDetails,
        StreamConnectionErrorType? secondaryErrorDetails)
    {
        // Both sides must be known to rebuild the row.
        if (primaryState == null || secondaryState == null)
        {
            return;
        }

        if (ShouldRemoveConnection(primaryState, secondaryState))
        {
            _connections.TryRemove(connectionData.AsStreamConnectionId, out _);
            EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
            {
                Removed = [connectionData],
            });

            // After removal, a talker that is not online for the current system, or is not Calvetro
            // compliant, is treated as offline and may need cleanup.
            if (_devicesService.GetDevice(connectionData.Talker.EntityId,
                    DevicesFilter.OnlineForCurrentSystem) == null ||
                connectionData.Talker.CalvetroCompliance == CalvetroCompliance.None)
            {
                ConnectionFromOfflineTalkerRemoved(connectionData);
            }

            return;
        }

        var connectionState = new RedundantConnectionState
        {
            Primary = primaryState.Value,
            PrimaryError = primaryErrorDetails,
            Secondary = secondaryState.Value,
            SecondaryError = secondaryErrorDetails,
        };

        // if updated state is equal to the old state, do not replace
        if (connectionState.Equals(connectionData.State))
        {
            return;
        }

        // Removing first frees the key so the TryAdd of the replacement row, which has the same
        // id, can succeed.
        _connections.TryRemove(connectionData.AsStreamConnectionId, out _);
        EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
        {
            Removed = [connectionData],
        });

        var newConnectionData = new ConnectionData(connectionData.TalkerStream, connectionData.ListenerStream, connectionState);
        _connections.TryAdd(newConnectionData.AsStreamConnectionId, newConnectionData);
        EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
        {
            Added = [newConnectionData],
        });
    }

    /// <summary>
    /// Called after a row for an offline or non-compliant talker was dropped, to restore other
    /// paths and then drop the talker if nothing references it.
    /// </summary>
    private void ConnectionFromOfflineTalkerRemoved(ConnectionData connectionData)
    {
        if (!connectionData.Talker.IsKnown)
        {
            var listenerStream = connectionData.ListenerStream;
            // For a talker that is not known, the connections still reported between it and either
            // index of the same listener stream are re-applied, so any remaining path gets a row
            // again.
            var otherAvailableConnections = GetAvailableConnectionsForTalker(connectionData.Talker.EntityId)
                .Where(c => c.ListenerEntityId == connectionData.Listener.EntityId
                            && (c.ListenerStreamIndex == listenerStream.Index ||
                                c.ListenerStreamIndex == listenerStream.RedundantIndex));

            foreach (var connection in otherAvailableConnections)
            {
                SetNewConnectionState(connection.ListenerEntityId,
                    connection.ListenerStreamIndex,
                    connection.TalkerEntityId,
                    connection.TalkerStreamIndex,
                    connection.Error != null ? ConnectionState.Error : ConnectionState.Connected,
                    connection.Error);
            }
        }

        // remove offline device if no more connections
        if (Connections.FirstOrDefault(c => c.Talker.EntityId == connectionData.Talker.EntityId) == null)
        {
            RemoveTalker(connectionData.Talker.EntityId);
        }
    }

    private IReadOnlyCollection<StreamConnection> GetAvailableConnectionsForTalker(EntityId talkerId)
    {
        // Connections to listeners not in _listeners are filtered out, so they never turn into
        // rows.
        var talkers = _streamConnectionsService
            .GetAvailableConnectionsForTalker(talkerId, StreamConnectionType.Audio)
            .Where(c => Listeners.Select(l => l.EntityId).Contains(c.ListenerEntityId));

        return talkers.ToList();
    }

    /// <summary>
    /// Matches a row through the listener stream's primary Index. The talker stream may match on
    /// either of its indexes.
    /// </summary>
    private ConnectionData? GetConnectionUsingPrimary(EntityId listenerEntityId, int listenerStreamIndex, EntityId talkerEntityId, int talkerStreamIndex) =>
        Connections.FirstOrDefault(
            c => c.Listener.EntityId == listenerEntityId
                 && c.ListenerStream.Index == listenerStreamIndex
                 && c.Talker.EntityId == talkerEntityId
                 && (c.TalkerStream.Index == talkerStreamIndex || c.TalkerStream.RedundantIndex == talkerStreamIndex));

    /// <summary>
    /// Same as the primary lookup, but matches through the listener stream's RedundantIndex.
    /// </summary>
    private ConnectionData? GetConnectionUsingSecondary(EntityId listenerEntityId, int listenerStreamIndex, EntityId talkerEntityId, int talkerStreamIndex) =>
        Connections.FirstOrDefault(
            c => c.Listener.EntityId == listenerEntityId
                 && c.ListenerStream.RedundantIndex == listenerStreamIndex
                 && c.Talker.EntityId == talkerEntityId
                 && (c.TalkerStream.Index == talkerStreamIndex || c.TalkerStream.RedundantIndex == talkerStreamIndex));

    private void AddOfflineTalker(EntityId talkerEntityId, Dictionary<int, InterfaceType> talkerStreamIndexes)
    {
        ObservableDevice talker;
        // A device the devices service still knows is preferred. Otherwise an OfflineTalkerDevice
        // is built where each stream index maps to 1 when its interface is not the default value,
        // else 0.
        var talkerDevice = _devicesService.GetDevice(talkerEntityId, false);
        if (talkerDevice != null)
        {
            talker = new ObservableDevice(talkerDevice);
        }
        else
        {
            talker = new ObservableDevice(
                new OfflineTalkerDevice(
                    talkerEntityId,
                    talkerStreamIndexes.ToDictionary(
                        kvp => kvp.Key,
                        kvp => kvp.Value != default ? 1 : 0)));
        }

        // Removing first lets TryAdd succeed for the same id and queues the old entry's removal.
        RemoveTalker(talkerEntityId);
        _talkers.TryAdd(talker.EntityId, talker);

        // Rebuilds this talker's rows, which re-enters SetNewConnectionState now that the talker
        // is tracked.
        RefreshConnectionsForNewTalker(talker.EntityId);

        EnqueueDeviceCollectionChangedEvent(new RedundantConnectionsDeviceListChangedEventArgs
        {
            AddedTalkers = [talker],
        });
    }

    /// <summary>
    /// Drops every row of the talker, then rebuilds them from the service's reports for tracked
    /// listeners.
    /// </summary>
    private void RefreshConnectionsForNewTalker(EntityId talkerEntityId)
    {
        RemoveTalkerConnections(talkerEntityId);

        var streamConnections = GetAvailableConnectionsForTalker(talkerEntityId);
        foreach (var streamConnection in streamConnections)
        {
            SetNewConnectionState(streamConnection.ListenerEntityId, streamConnection.ListenerStreamIndex,
                streamConnection.TalkerEntityId, streamConnection.TalkerStreamIndex,
                streamConnection.Error == null ? ConnectionState.Connected : ConnectionState.Error,
                streamConnection.Error);
        }
    }

    /// <summary>
    /// Wraps the device, registers it and rebuilds its rows, returning the wrapper so callers can
    /// use its id.
    /// </summary>
    private ObservableDevice AddTalker(IDevice added)
    {
        var talker = new ObservableDevice(added);
        AddObservableTalker(talker);

        RefreshConnectionsForNewTalker(talker.EntityId);

        return talker;
    }

    /// <summary>
    /// TryAdd leaves an existing entry in place, so callers that need a replacement remove the old
    /// entry first.
    /// </summary>
    private void AddObservableTalker(ObservableDevice talker)
    {
        _talkers.TryAdd(talker.EntityId, talker);
        EnqueueDeviceCollectionChangedEvent(new RedundantConnectionsDeviceListChangedEventArgs
        {
            AddedTalkers = [talker],
        });
    }

    private void AddListener(IDevice added)
    {
        var listener = new ObservableDevice(added);
        // The listener must be in _listeners before the loop, because SetNewConnectionState
        // returns early for untracked listeners.
        _listeners.TryAdd(listener.EntityId, listener);

        var streamConnections = _streamConnectionsService.GetAvailableConnectionsForListener(
            added.EntityId, StreamConnectionType.Audio);
        // Each reported connection may also create an offline talker on the way.
        foreach (var streamConnection in streamConnections)
        {
            SetNewConnectionState(
                streamConnection.ListenerEntityId, streamConnection.ListenerStreamIndex,
                streamConnection.TalkerEntityId, streamConnection.TalkerStreamIndex,
                streamConnection.Error != null ? ConnectionState.Error : ConnectionState.Connected,
                streamConnection.Error);
        }

        EnqueueDeviceCollectionChangedEvent(new RedundantConnectionsDeviceListChangedEventArgs
        {
            AddedListeners = [listener],
        });
    }

    /// <summary>
    /// Only removes the talker entry, not its rows. An event is queued only if the talker was
    /// present.
    /// </summary>
    private void RemoveTalker(EntityId entityId)
    {
        if (_talkers.TryRemove(entityId, out var talker))
        {
            EnqueueDeviceCollectionChangedEvent(new RedundantConnectionsDeviceListChangedEventArgs
            {
                RemovedTalkers = [talker],
            });
        }
    }

    private void RemoveListener(EntityId entityId)
    {
        // Rows go first, so talkers orphaned by them are cleaned up before the listener entry
        // itself is removed.
        RemoveListenerConnections(entityId);

        if (_listeners.TryRemove(entityId, out var listener))
        {
            EnqueueDeviceCollectionChangedEvent(new RedundantConnectionsDeviceListChangedEventArgs
            {
                RemovedListeners = [listener],
            });
        }
    }

    /// <summary>
    /// Removes every row of the talker and queues one Removed event for all of them.
    /// </summary>
    private void RemoveTalkerConnections(EntityId entityId)
    {
        List<ConnectionData> removed = [];
        foreach (var connection in Connections)
        {
            if (connection.Talker.EntityId == entityId &&
                _connections.TryRemove(connection.AsStreamConnectionId, out var removedConnection))
            {
                removed.Add(removedConnection);
            }
        }

        if (removed.Count > 0)
        {
            EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
            {
                Removed = removed,
            });
        }
    }

    private void RemoveListenerConnections(EntityId entityId)
    {
        HashSet<ObservableDevice> talkerDevices = [];
        List<ConnectionData> removed = [];
        foreach (var connection in Connections)
        {
            if (connection.Listener.EntityId != entityId ||
                !_connections.TryRemove(connection.AsStreamConnectionId, out var removedConnection))
            {
                continue;
            }

            removed.Add(removedConnection);
            talkerDevices.Add(removedConnection.Talker);
        }

        if (removed.Count > 0)
        {
            EnqueueConnectionsChangedEvent(new RedundantConnectionsConnectionsListChangedEventArgs
            {
                Removed = removed,
            });
        }

        // A talker whose last row was just removed, and which is not online for the current
        // system, is removed from the talker list.
        foreach (var talker in talkerDevices)
        {
            // if this is not connected to other streams and is offline, it must be removed from the list of talkers
            if (Connections.Any(c => c.Talker == talker) == false &&
                _devicesService.GetDevice(talker.EntityId, DevicesFilter.OnlineForCurrentSystem) == null)
            {
                RemoveTalker(talker.EntityId);
            }
        }
    }

    /// <summary>
    /// Both enqueue helpers share one list. PublishCollectedEvents separates the entries by type.
    /// </summary>
    private void EnqueueDeviceCollectionChangedEvent(RedundantConnectionsDeviceListChangedEventArgs args) =>
        _pendingEvents.Add(args);

    private void EnqueueConnectionsChangedEvent(RedundantConnectionsConnectionsListChangedEventArgs args) =>
        _pendingEvents.Add(args);

    /// <summary>
    /// Merges the queued args by CombineWith, starting from empty args. Device changes are raised
    /// before connection changes, so subscribers already have the devices when rows that reference
    /// them arrive.
    /// </summary>
    private void PublishCollectedEvents()
    {
        var deviceArgs = _pendingEvents
            .OfType<RedundantConnectionsDeviceListChangedEventArgs>()
            .Aggregate(new RedundantConnectionsDeviceListChangedEventArgs(), (acc, e) => acc.CombineWith(e));

        var connectionArgs = _pendingEvents
            .OfType<RedundantConnectionsConnectionsListChangedEventArgs>()
            .Aggregate(new RedundantConnectionsConnectionsListChangedEventArgs(), (acc, e) => acc.CombineWith(e));

        if (!deviceArgs.IsEmpty)
        {
            DevicesCollectionChanged?.Invoke(this, deviceArgs);
        }

        if (!connectionArgs.IsEmpty)
        {
            ConnectionsChanged?.Invoke(this, connectionArgs);
        }

        _pendingEvents.Clear();
    }
}
