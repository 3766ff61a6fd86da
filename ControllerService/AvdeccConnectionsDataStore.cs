/*
 * Keeps the current AVDECC stream connections for each listener entity, gives each one a status,
 * and raises connected, disconnected and updated events as they change. Connect and disconnect
 * events from the connections provider add or remove entries. Stream dynamic info, AVB interface
 * grandmaster and online reports, and entity discovered or offline events from the entities store
 * all lead to a status recalculation. The three Set methods wire in these sources and can be
 * called again to swap one out; each call unsubscribes from the previous source first. Status
 * comes from grandmaster and interface checks, then probing, ACMP and SRP results. For virtual
 * listeners, status instead follows whether the talker entity is currently known.
 */
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NLog;

namespace ControllerService
{
    /// <summary>
    /// Single store of connections; _dataStoreName is used only as the prefix of its log messages.
    /// </summary>
    public class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore
    {
        private readonly string _dataStoreName;
        /// <summary>
        /// Key is the listener entity ID, value is its connections; OnInputStreamConnected keeps at
        /// most one entry per listener stream index by replacing any older one. A key can stay with
        /// an empty list after its entity goes offline.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, List<AvdeccConnection>> _listenerConnections = new ConcurrentDictionary<ulong, List<AvdeccConnection>>();
        private IAvdeccConnectionsProvider _connectionsProvider;
        private IAvdeccStreamInfoDataStore _streamInfoDataStore;
        private readonly IAvdeccEntitiesDataStore _entitiesDataStore;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds grandmasters info for entities.
        /// Key - entity ID.
        /// Value - a dictionary that keeps grandmaster ID an an interface sering as a key.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, Dictionary<ushort, ulong>> _grandmastersInfo = new ConcurrentDictionary<ulong, Dictionary<ushort, ulong>>();
        /// <summary>
        /// Holds avb interfaces states for entities.
        /// Key - entity ID.
        /// Value - a dictionary that keeps online state (is online true value means yes the interface is up, false value means interface is down)  for a avb interface where dictionary ket is avb interface index.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, Dictionary<ushort, bool>> _avbInterfaceOnlineState = new ConcurrentDictionary<ulong, Dictionary<ushort, bool>>();
        /// <summary>
        /// Source of grandmaster and interface online reports that fill _grandmastersInfo and
        /// _avbInterfaceOnlineState.
        /// </summary>
        private IAvbInterfaceInfoProvider _avbInterfaceInfoProvider;

        /// <summary>
        /// Raised for a newly added connection, including the replacement when a listener stream
        /// switches talker.
        /// </summary>
        public event EventHandler<IAvdeccConnection> AvdeccConnected;
        /// <summary>
        /// Raised for each connection removed, whether by a disconnect event, a talker switch, the
        /// listener going offline or this store going offline.
        /// </summary>
        public event EventHandler<IAvdeccConnection> AvdeccDisconnected;
        /// <summary>
        /// Raised only when a recalculation actually changes a connection's status.
        /// </summary>
        public event EventHandler<IAvdeccConnection> AvdeccConnectionUpdated;


        /// <summary>
        /// Subscribes to entity discovery and offline events straight away, so virtual listener
        /// statuses track talker presence from construction on.
        /// </summary>
        public AvdeccConnectionsDataStore(IAvdeccEntitiesDataStore entitiesDataStore, string name)
        {
            _dataStoreName = name;
            _entitiesDataStore = entitiesDataStore;
            _entitiesDataStore.EntityOffline += OnEntityOffline;
            _entitiesDataStore.EntityDiscovered += OnEntityOnline;
        }

        /// <summary>
        /// Going offline drops every connection and raises Disconnected for each one. Going online
        /// does nothing here; connections come back through later connect events.
        /// </summary>
        public void OnOnlineStatusChanged(object sender, bool isOnline)
        {
            if (!isOnline)
            {
                // ConcurrentDictionary.Values returns a snapshot, so the loop below still sees the
                // lists that Clear removes.
                var oldConnections = _listenerConnections.Values;
                _listenerConnections.Clear();

                foreach (var connections in oldConnections)
                {
                    foreach (var conn in connections)
                    {
                        AvdeccDisconnected?.Invoke(this, conn);
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes the previous provider so its events no longer reach this store; the
        /// argument must not be null, or the subscription below throws.
        /// </summary>
        public void SetConnectionsProvider(IAvdeccConnectionsProvider connectionsProvider)
        {
            if (_connectionsProvider != null)
            {
                _connectionsProvider.InputStreamConnected -= OnInputStreamConnected;
                _connectionsProvider.InputStreamDisconnected -= OnInputStreamDisconnected;
            }

            _connectionsProvider = connectionsProvider;
            connectionsProvider!.InputStreamConnected += OnInputStreamConnected;
            connectionsProvider.InputStreamDisconnected += OnInputStreamDisconnected;
        }

        /// <summary>
        /// Until a stream info store is set, new connections cannot have their status calculated
        /// and get NotSupported.
        /// </summary>
        public void SetStreamInfoDataStore(IAvdeccStreamInfoDataStore streamInfoDataStore)
        {
            if (_streamInfoDataStore != null)
            {
                _streamInfoDataStore.InputStreamDynamicInfoChanged -= OnInputStreamDynamicInfoChanged;
            }
            _streamInfoDataStore = streamInfoDataStore;
            streamInfoDataStore.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
        }

        /// <summary>
        /// Replaces the interface info source the same way, detaching both handlers from the old
        /// one first.
        /// </summary>
        public void SetAvbInterfaceInfoProvider(IAvbInterfaceInfoProvider avbInterfaceInfoProvider)
        {
            if (_avbInterfaceInfoProvider != null)
            {
                _avbInterfaceInfoProvider.AvbInterfaceGrandmasterChanged -= OnAvbInterfaceGrandmasterChanged;
                _avbInterfaceInfoProvider.AvbInterfaceInfoChanged -= OnAvbInterfaceInfoChanged;
            }

            _avbInterfaceInfoProvider = avbInterfaceInfoProvider;
            avbInterfaceInfoProvider.AvbInterfaceGrandmasterChanged += OnAvbInterfaceGrandmasterChanged;
            _avbInterfaceInfoProvider.AvbInterfaceInfoChanged += OnAvbInterfaceInfoChanged;
        }

        /// <summary>
        /// Returns a new flat list across all listeners, so callers can change it without touching
        /// the store.
        /// </summary>
        public ICollection<IAvdeccConnection> GetConnections()
        {
            var result = new List<IAvdeccConnection>();

            foreach (var listenerConnections in _listenerConnections.Values)
            {
                result.AddRange(listenerConnections);
            }

            return result;
        }

        /// <summary>
        /// Recalculates one connection when its listener stream reports new dynamic info;
        /// e.EntityId is treated as the listener ID.
        /// </summary>
        private void OnInputStreamDynamicInfoChanged(object sender, StreamInputDynamicInfoChangedEvent e)
        {
            // Reports with probing disabled are ignored and the stored status stays as it was.
            if (e.DynamicInfo.ProbingStatus != ProbingStatus.Disabled &&
                GetConnection(e.EntityId, e.StreamIndex) is AvdeccConnection connection)
            {
                // Only listeners known to the entities store and not virtual are recalculated
                // here; an unknown listener gives null, which does not equal false, so it is
                // skipped too.
                if (_entitiesDataStore.GetEntity(connection.ListenerEntityId)?.IsVirtual == false)
                {
                    var previousStatus = connection.Status;
                    connection.Status = CalculateConnectionStatus(connection, e.DynamicInfo);
                    if (previousStatus != connection.Status)
                    {
                        TriggerAvdeccConnectionUpdated(connection);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a converted copy of the list, or an empty list for a listener that has no entry.
        /// </summary>
        public ICollection<IAvdeccConnection> GetListenerConnections(ulong listenerEntityId)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var connections))
            {
                return connections.ConvertAll(c => c as IAvdeccConnection);
            }

            return new List<IAvdeccConnection>();
        }

        /// <summary>
        /// Returns null when the listener has no entry or no connection on that stream index.
        /// </summary>
        public IAvdeccConnection GetConnection(ulong listenerEntityId, uint listenerStreamIndex)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var connections))
            {
                return connections.Find(c => c.ListenerStreamIndex == listenerStreamIndex);
            }

            return null;
        }

        /// <summary>
        /// A no-op when the connection is not stored, so a repeated disconnect raises no second
        /// event.
        /// </summary>
        private void Disconnect(ulong listenerEntityId, uint listenerStreamIndex)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var connections) &&
                GetConnection(listenerEntityId, listenerStreamIndex) is AvdeccConnection conn &&
                connections.Remove(conn))
            {
                _logger.Info($"{_dataStoreName}: disconnected listener={Utils.EntityIdToHex(listenerEntityId)} {listenerStreamIndex}");
                AvdeccDisconnected?.Invoke(this, conn);
            }
        }

        public void OnInputStreamDisconnected(object sender, DisconnectedEvent info)
        {
            Disconnect(info.ListenerEntityId, info.ListenerStreamIndex);
        }

        /// <summary>
        /// Builds a connection from the event, works out its status, then adds it or replaces an
        /// existing one on the same listener stream.
        /// </summary>
        public void OnInputStreamConnected(object sender, ConnectedEvent info)
        {
            AvdeccConnection conn = new AvdeccConnection(info);

            // Status needs the listener stream's dynamic info; without a stream info store, or
            // without info for that stream, the connection is marked NotSupported and an error is
            // logged.
            if (_streamInfoDataStore?.GetInputStreamDynamicInfo(info.ListenerEntityId)?.TryGetValue(info.ListenerStreamIndex, out var dynamicInfo) == true)
            {
                conn.Status = CalculateConnectionStatus(conn, dynamicInfo);
            }
            else
            {
                conn.Status = IAvdeccConnection.AvdeccConnectionStatus.NotSupported;
                _logger.Error($"{_dataStoreName}: Could not calculate connection status {Utils.EntityIdToHex(info.ListenerEntityId)} ({info.ListenerStreamIndex})");
            }

            // An unknown listener is only logged; the connection is still stored below.
            if (_entitiesDataStore.GetEntity(info.ListenerEntityId) == null)
            {
                _logger.Info(_dataStoreName + ": Could not get listener by EntityId " + Utils.EntityIdToHex(info.ListenerEntityId) + " ");
            }
            else
            {
                // For a virtual listener, a Pending or NotSupported status is replaced by talker
                // presence: Pending if the talker is unknown, Success if it is known. Other
                // calculated statuses are kept.
                if (_entitiesDataStore.GetEntity(info.ListenerEntityId)?.IsVirtual == true)
                {
                    if (conn.Status == IAvdeccConnection.AvdeccConnectionStatus.Pending ||
                        conn.Status == IAvdeccConnection.AvdeccConnectionStatus.NotSupported)
                    {
                        conn.Status = _entitiesDataStore.GetEntity(info.TalkerEntityId) == null ?
                            IAvdeccConnection.AvdeccConnectionStatus.Pending :
                            IAvdeccConnection.AvdeccConnectionStatus.Success;
                    }
                }
            }

            _logger.Info($"{_dataStoreName}: new connection {Utils.EntityIdToHex(info.ListenerEntityId)} ({info.ListenerStreamIndex}) < {Utils.EntityIdToHex(info.TalkerEntityId)} ({info.TalkerStreamIndex}) {conn.Status}");

            // First connection for this listener creates its list.
            if (!_listenerConnections.TryGetValue(info.ListenerEntityId, out var connections))
            {
                connections = new List<AvdeccConnection>();
                _listenerConnections[info.ListenerEntityId] = connections;
            }

            // Same talker and talker stream as the stored connection: the new object is dropped
            // and no event fires, so the stored status is left as it was. Different talker, for
            // example stream 0 moving from talker A to talker B: the old entry is removed with
            // Disconnected, then the new one is added with Connected.
            if (GetConnection(info.ListenerEntityId, info.ListenerStreamIndex) is AvdeccConnection connection)
            {
                if (connection.TalkerEntityId != info.TalkerEntityId ||
                    connection.TalkerStreamIndex != info.TalkerStreamIndex)
                {
                    connections.Remove(connection);
                    AvdeccDisconnected?.Invoke(this, connection);

                    connections.Add(conn);
                    AvdeccConnected?.Invoke(this, conn);
                }
            }
            else
            {
                connections.Add(conn);
                AvdeccConnected?.Invoke(this, conn);
            }
        }

        public void OnAvbInterfaceGrandmasterChanged(object sender, AvbInterfaceGrandmasterStatus status)
        {
            // Stores the grandmaster ID for that entity and interface index; the inner dictionary
            // is created on the first report for an entity.
            _grandmastersInfo.GetOrAdd(status.EntityID, new Dictionary<ushort, ulong>())[status.InterfaceIndex] = status.GPTPGrandmasterId;

            // A grandmaster change can affect any connection in which this entity is talker or
            // listener.
            RecalculateStatusOfAllConnectionsForEntityId(status.EntityID);
        }

        private void OnAvbInterfaceInfoChanged(object sender, AvbInterfaceInfoStatus e)
        {
            // Stores whether the interface is up; HasDifferentGrandmastersError reads this through
            // IsAvbInterfaceOnline.
            _avbInterfaceOnlineState.GetOrAdd(e.EntityID, new Dictionary<ushort, bool>())[e.InterfaceIndex] = e.IsOnline;

            RecalculateStatusOfAllConnectionsForEntityId(e.EntityID);
        }

        /// <summary>
        /// Recalculates every connection in which the entity is talker or listener, including
        /// connections to virtual listeners.
        /// </summary>
        private void RecalculateStatusOfAllConnectionsForEntityId(ulong entityID)
        {
            foreach (var listenerConnections in _listenerConnections.Values)
            {
                foreach (AvdeccConnection connection in listenerConnections.Where(c => c.TalkerEntityId == entityID || c.ListenerEntityId == entityID))
                {
                    var previousStatus = connection.Status;

                    // Connections without dynamic info for their listener stream keep their
                    // current status.
                    if (_streamInfoDataStore?.GetInputStreamDynamicInfo(connection.ListenerEntityId)?.TryGetValue(connection.ListenerStreamIndex, out var dynamicInfo) == true)
                    {
                        connection.Status = CalculateConnectionStatus(connection, dynamicInfo);

                        if (previousStatus != connection.Status)
                        {
                            TriggerAvdeccConnectionUpdated(connection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in priority order: grandmaster and interface problems first, then probing not
        /// Completed gives Pending, then a failed ACMP status gives Acmp, then an SRP registration
        /// failure is mapped by its MSRP code. Only when all of these pass is the result Success.
        /// </summary>
        private IAvdeccConnection.AvdeccConnectionStatus CalculateConnectionStatus(AvdeccConnection connection, StreamInputDynamicInfo dynamicInfo)
        {
            if (HasDifferentGrandmastersError(connection, out IAvdeccConnection.AvdeccConnectionStatus? status))
            {
                return status.Value;
            }

            if (dynamicInfo.ProbingStatus != ProbingStatus.Completed)
            {
                return IAvdeccConnection.AvdeccConnectionStatus.Pending;
            }

            if (dynamicInfo.AcmpStatus != AcmpStatus.Success)
            {
                return IAvdeccConnection.AvdeccConnectionStatus.Acmp;
            }

            if (dynamicInfo.HasSrpRegistrationFailed)
            {
                switch (dynamicInfo.MsrpFailureCode)
                {
                    case MsrpFailureCode.InsufficientBandwidth: return IAvdeccConnection.AvdeccConnectionStatus.InsufficientBandwidth;
                    case MsrpFailureCode.InsufficientBridgeResources: return IAvdeccConnection.AvdeccConnectionStatus.InsufficientBridgeResources;
                    case MsrpFailureCode.InsufficientBandwidthForTrafficClass: return IAvdeccConnection.AvdeccConnectionStatus.InsufficientBandwidthForTrafficClass;
                    case MsrpFailureCode.StreamIdAlreadyInUse: return IAvdeccConnection.AvdeccConnectionStatus.StreamIdAlreadyInUse;
                    case MsrpFailureCode.StreamDestinationAddressAlreadyInUse: return IAvdeccConnection.AvdeccConnectionStatus.StreamDestinationAddressAlreadyInUse;
                    case MsrpFailureCode.StreamPreemptedByHigherRank: return IAvdeccConnection.AvdeccConnectionStatus.StreamPreemptedByHigherRank;
                    case MsrpFailureCode.LatencyHasChanged: return IAvdeccConnection.AvdeccConnectionStatus.LatencyHasChanged;
                    case MsrpFailureCode.EgressPortIsNotAvbCapable: return IAvdeccConnection.AvdeccConnectionStatus.EgressPortIsNotAvbCapable;
                    case MsrpFailureCode.UseDifferentDestinationAddress: return IAvdeccConnection.AvdeccConnectionStatus.UseDifferentDestinationAddress;
                    case MsrpFailureCode.OutOfMSRPResources: return IAvdeccConnection.AvdeccConnectionStatus.OutOfMSRPResources;
                    case MsrpFailureCode.OutOfMmrpResources: return IAvdeccConnection.AvdeccConnectionStatus.OutOfMmrpResources;
                    case MsrpFailureCode.CannotStoreDestinationAddress: return IAvdeccConnection.AvdeccConnectionStatus.CannotStoreDestinationAddress;
                    case MsrpFailureCode.RequestedPriorityIsNotAnSrClassPriority: return IAvdeccConnection.AvdeccConnectionStatus.RequestedPriorityIsNotAnSrClassPriority;
                    case MsrpFailureCode.MaxFrameSizeTooLargeForMedia: return IAvdeccConnection.AvdeccConnectionStatus.MaxFrameSizeTooLargeForMedia;
                    case MsrpFailureCode.MaxFanInPortsLimitReached: return IAvdeccConnection.AvdeccConnectionStatus.MaxFanInPortsLimitReached;
                    case MsrpFailureCode.ChangeInFirstValueForRegisteredStream: return IAvdeccConnection.AvdeccConnectionStatus.ChangeInFirstValueForRegisteredStream;
                    case MsrpFailureCode.VlanBlockedOnEgressPort: return IAvdeccConnection.AvdeccConnectionStatus.VlanBlockedOnEgressPort;
                    case MsrpFailureCode.VlanTaggingDisabledOnEgressPort: return IAvdeccConnection.AvdeccConnectionStatus.VlanTaggingDisabledOnEgressPort;
                    case MsrpFailureCode.SrClassPriorityMismatch: return IAvdeccConnection.AvdeccConnectionStatus.SrClassPriorityMismatch;
                    // Any MSRP failure code without its own status becomes the generic Msrp
                    // status.
                    default: return IAvdeccConnection.AvdeccConnectionStatus.Msrp;
                }
            }

            return IAvdeccConnection.AvdeccConnectionStatus.Success;
        }

        /// <summary>
        /// Returns true with a status set when the talker and listener streams cannot share a clock
        /// domain; otherwise returns false with a null status.
        /// </summary>
        private bool HasDifferentGrandmastersError(AvdeccConnection connection, out IAvdeccConnection.AvdeccConnectionStatus? status)
        {
            status = null;

            IAvdeccEntity talker = _entitiesDataStore.GetEntity(connection.TalkerEntityId);
            IAvdeccEntity listener = _entitiesDataStore.GetEntity(connection.ListenerEntityId);

            //If talker and listener are not discovered (are not in AVB network) there is no sense to check the grandmasters' state
            if (talker != null && listener != null)
            {
                // Streams are matched by descriptor index; if either one is missing, the checks
                // are skipped and false is returned.
                IAvdeccStream talkerStream = talker.OutputStreams.FirstOrDefault(s => s.Index == connection.TalkerStreamIndex);
                IAvdeccStream listenerStream = listener.InputStreams.FirstOrDefault(s => s.Index == connection.ListenerStreamIndex);

                if (listenerStream != null && talkerStream != null)
                {
                    // Talker and listener streams on different AVB interface indexes give
                    // InconsistentConnection before any online or grandmaster check.
                    if (listenerStream.AvbInterfaceIndex != talkerStream.AvbInterfaceIndex)
                    {
                        status = IAvdeccConnection.AvdeccConnectionStatus.InconsistentConnection;
                        return true;
                    }

                    // An interface with no online report counts as down, so right after discovery
                    // a connection can show DifferentGrandmasterBothAvbsDown until both sides
                    // report.
                    bool isTalkerAvbOnline = IsAvbInterfaceOnline(connection.TalkerEntityId, talkerStream.AvbInterfaceIndex);
                    bool isListenerAvbOnline = IsAvbInterfaceOnline(connection.ListenerEntityId, listenerStream.AvbInterfaceIndex);

                    if (!isTalkerAvbOnline && !isListenerAvbOnline)
                    {
                        status = IAvdeccConnection.AvdeccConnectionStatus.DifferentGrandmasterBothAvbsDown;
                        return true;
                    }

                    if (!isTalkerAvbOnline)
                    {
                        status = IAvdeccConnection.AvdeccConnectionStatus.DifferentGrandmasterTalkerAvbDown;
                        return true;
                    }

                    if (!isListenerAvbOnline)
                    {
                        status = IAvdeccConnection.AvdeccConnectionStatus.DifferentGrandmasterListenerAvbDown;
                        return true;
                    }

                    // Grandmaster IDs default to 0 when unreported, so two unreported sides
                    // compare as equal. Reported IDs of, say, 5 and 7 give DifferentGrandmaster.
                    if (GetGrandmasterInfo(connection.TalkerEntityId, talkerStream.AvbInterfaceIndex) != GetGrandmasterInfo(connection.ListenerEntityId, listenerStream.AvbInterfaceIndex))
                    {
                        status = IAvdeccConnection.AvdeccConnectionStatus.DifferentGrandmaster;
                        return true;
                    }
                }
            }

            return false;
        }

      
        /// <summary>
        /// Returns false when the entity has no online reports or none for that interface index,
        /// because the default bool is false.
        /// </summary>
        private bool IsAvbInterfaceOnline(ulong entityId, ushort avbInterfaceIndex)
        {
            var avbInterfaceOnlineState = _avbInterfaceOnlineState.GetValueOrDefault(entityId);
            if (avbInterfaceOnlineState == null)
            {
                return false;
            }

            return avbInterfaceOnlineState.GetValueOrDefault(avbInterfaceIndex);
        }

        /// <summary>
        /// Returns 0 when the entity or interface has no grandmaster report.
        /// </summary>
        private ulong GetGrandmasterInfo(ulong entityId, ushort avbInterfaceIndex)
        {
            var grandmasterPerInterface = _grandmastersInfo.GetValueOrDefault(entityId);
            if (grandmasterPerInterface == null)
            {
                return 0;
            }

            return grandmasterPerInterface.GetValueOrDefault(avbInterfaceIndex);
        }

        /// <summary>
        /// A newly discovered virtual entity sets its own listener connections to Pending or
        /// Success by talker presence. Then the entity is treated as a talker for the connections
        /// of every virtual listener.
        /// </summary>
        private void OnEntityOnline(object sender, IAvdeccEntity e)
        {
            if (e.IsVirtual && _listenerConnections.TryGetValue(e.EntityId, out var connections))
            {
                foreach (var connection in connections)
                {
                    var previousStatus = connection.Status;

                    // Talker known gives Success, unknown gives Pending; no dynamic info is used
                    // for virtual listeners here.
                    connection.Status = _entitiesDataStore.GetEntity(connection.TalkerEntityId) == null ?
                      IAvdeccConnection.AvdeccConnectionStatus.Pending :
                      IAvdeccConnection.AvdeccConnectionStatus.Success;
                    
                    if (connection.Status != previousStatus)
                    {
                        TriggerAvdeccConnectionUpdated(connection);
                    }
                }                
            }

            UpdateConnectionStatusForListeners(e.EntityId);
        }

        /// <summary>
        /// When an entity goes offline, all connections where it is the listener are dropped with a
        /// Disconnected event each. Virtual listeners that use it as their talker are then
        /// reevaluated.
        /// </summary>
        private void OnEntityOffline(object sender, EntityOfflineEventArgs eventArgs)
        {
            if (_listenerConnections.TryGetValue(eventArgs.EntityId, out var connections))
            {
                // Replaces the list with an empty one instead of removing the key; the old list is
                // still iterated for the events.
                _listenerConnections[eventArgs.EntityId] = new List<AvdeccConnection>();
                foreach (var conn in connections)
                {
                    AvdeccDisconnected?.Invoke(this, conn);
                }
            }

            UpdateConnectionStatusForListeners(eventArgs.EntityId);
        }

        /// <summary>
        /// Only connections of virtual listeners whose talker is the given entity are reevaluated,
        /// each set to Pending or Success by whether the entities store currently knows the talker.
        /// </summary>
        private void UpdateConnectionStatusForListeners(ulong talkerEntityId)
        {
            // Update connection statuses related to virtual listeners
            foreach (var (listenerEntityId, connections) in _listenerConnections.Where(kvp => _entitiesDataStore.GetEntity(kvp.Key)?.IsVirtual ?? false))
            {
                foreach (var connection in connections.Where(c => c.TalkerEntityId == talkerEntityId))
                {
                    var previousStatus = connection.Status;

                    connection.Status = _entitiesDataStore.GetEntity(connection.TalkerEntityId) == null ?
                       IAvdeccConnection.AvdeccConnectionStatus.Pending :
                       IAvdeccConnection.AvdeccConnectionStatus.Success;

                    if (connection.Status != previousStatus)
                    {
                        TriggerAvdeccConnectionUpdated(connection);
                    }
                }
            }
        }

        /// <summary>
        /// Logs the new status before raising the event, so the log shows the change even when
        /// nobody is subscribed.
        /// </summary>
        private void TriggerAvdeccConnectionUpdated(AvdeccConnection c)
        {
            _logger.Info($"{_dataStoreName}: Connection {Utils.EntityIdToHex(c.ListenerEntityId)}({c.ListenerStreamIndex}) < {Utils.EntityIdToHex(c.TalkerEntityId)}({c.TalkerStreamIndex}) new status: {c.Status}");
            AvdeccConnectionUpdated?.Invoke(this, c);
        }
    }
}
