/*
 * Turns datastore and service events into MessageCenterLog entries, keeps the ones that stay open
 * until cleared, and raises NewLogEntry for every entry. The constructor subscribes to the entity
 * and connection datastores and to a ListenerNotLockedService. Owners call the public Register
 * overloads to add stream info, network interface and master clock sources. Every source ends in
 * ProcessNotification, which first removes stored logs the new entry clears, then stores the entry
 * if it is remembered, then publishes it. GetExistingErrors returns a snapshot of everything
 * stored.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.MessageCenter;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using AvdeccConnectionType = ControllerServiceModel.Datastore.Model.AvdeccConnectionType;

namespace ControllerService
{
    public class MessageCenterService : IMessageCenter, IMessageCenterDebugLogger
    {
        private readonly IAvdeccEntitiesDataStore _entitiesDatastore;
        private readonly IAvdeccConnectionsDataStore _connectionsDatastore;
        private readonly MessageCenter.ListenerNotLockedService _listenerNotLockedService;
        // this service will keep a list of all messages meant to persist until the issue is resolved. The key would be the entity id (for messages concerning an entity), 0 for messages concerning the global system
        public event EventHandler<MessageCenterLog> NewLogEntry;
        /// <summary>
        /// Each value list is guarded by locking the list instance itself, and AddToRemembered,
        /// RemoveFromRemembered and GetExistingErrors all take that same lock; the concurrent
        /// dictionary only guards adding and removing keys.
        /// </summary>
        private readonly ConcurrentDictionary<UInt64, List<MessageCenterLog>> _rememberedErrors = new ConcurrentDictionary<UInt64, List<MessageCenterLog>>();
        /// <summary>
        /// Holds GetEverConnectedKey strings of non-Rcvd connections that have reached Established,
        /// so a later non-established update is reported as a lost talker only for streams that
        /// really were connected.
        /// </summary>
        private readonly HashSet<string> _everConnectedStream = new HashSet<string>();
        public MessageCenterService(IAvdeccConnectionsDataStore connectionsDatastore, IAvdeccEntitiesDataStore entitiesDatastore, ControllerServiceModel.Datastore.IAvdeccCountersDataStore countersDatastore)
        {
            _entitiesDatastore = entitiesDatastore;
            _connectionsDatastore = connectionsDatastore;
            // The handlers are attached before the ListenerNotLockedService is built, and its
            // state changes go to ProcessNotification like any other source.
            Register(connectionsDatastore);
            Register(entitiesDatastore);
            _listenerNotLockedService = new MessageCenter.ListenerNotLockedService(connectionsDatastore, entitiesDatastore, countersDatastore);
            _listenerNotLockedService.ListenerNotLockedStateChanged += (s, e) => ProcessNotification(e);
        }

        internal void ReportCaptureLibrary(string v)
        {
            // A null version is ignored and produces no log.
            if (v is not null)
                ProcessNotification(new CaptureLibraryVersionLog(v));
        }

        public ICollection<MessageCenterLog> GetExistingErrors()
        {
            var result = new List<MessageCenterLog>();
            // Each list is copied under its own lock, so a concurrent add or remove cannot race
            // with this copy.
            foreach(var list in _rememberedErrors.Values)
            {
                lock (list)
                {
                    result.AddRange(list);
                }
            }

            return result;
        }
        private void Register(IAvdeccEntitiesDataStore entitiesDataStore)
        {
            entitiesDataStore.EntityDiscovered += OnEntityDiscovered;
            entitiesDataStore.EntityOffline += OnEntityOffline;
            entitiesDataStore.EntityUpdated += OnEntityUpdated;
        }

        private void Register(IAvdeccConnectionsDataStore connectionsDatastore)
        {
            connectionsDatastore.AvdeccConnected += OnAvdeccConnected;
            connectionsDatastore.AvdeccConnectionUpdated += OnAvdeccConnectionStateChange;
            connectionsDatastore.AvdeccDisconnected += OnAvdeccConnectionDisconnected;
        }

        public void Register(IAvdeccStreamInfoDataStore streamInfoDatastore)
        {
            streamInfoDatastore.InputStreamMSRPErrorChanged += OnInputStreamMSRPErrorChanged;
        }

        public void Register(INetworkInterfacesDataStore networkInterfacesDataStore)
        {
            // FirstOrDefault yields null when the interface has no IP address, which interpolates
            // as an empty string; only additions are reported, and removals or changes raise no
            // log.
            networkInterfacesDataStore.InterfaceAdded += (s, e) => ProcessNotification(new ControllerServiceModel.MessageCenter.NetworkInterfaceLog($"{e.Description} ({e.Alias}) (IP:{e.IPAddresses.FirstOrDefault()} Mac: {e.MacAddress} )"));
        }

        public void Register(MasterClockService masterClockService)
        {
            masterClockService.MultipleDomainsErrorStateChanged += (s, e) =>
            {
                MessageCenterLog log;
                // Each state change yields exactly one log: the cleared variant when HasError is
                // false, the error variant otherwise.
                if (!e.HasError)
                {
                    log = new MultipleClockDomainsErrorCleared(e.SystemId, e.SystemName);
                }
                else
                {
                    log = new MultipleClockDomainsError(e.SystemId, e.SystemName);
                }
                ProcessNotification(log);
            };
        }

        public void DebugLog(string message)
        {
            ProcessNotification(new DebugSystemLog(message));
        }

        public void DebugLog(UInt64 entityId, string message)
        {
            ProcessNotification(new DebugSystemLog(entityId, message));
        }

        private string GetEverConnectedKey(IAvdeccConnection connection)
        {
            // The listener id comes first, which the prefix match in OnEntityOffline relies on;
            // for example listener 5 stream 0 fed by talker 9 stream 2 gives "5_0_9_2".
            return $"{connection.ListenerEntityId}_{connection.ListenerStreamIndex}_{connection.TalkerEntityId}_{connection.TalkerStreamIndex}";
        }
        private void OnAvdeccConnected(object sender, IAvdeccConnection e)
        {
            // A connection that already arrives Established is recorded here; one that is still
            // forming is recorded later by OnAvdeccConnectionStateChange.
            if (e.ConnectionType != AvdeccConnectionType.Rcvd && e.Status == IAvdeccConnection.AvdeccConnectionStatus.Established)
            {
                _everConnectedStream.Add(GetEverConnectedKey(e));
            }
        }
        private void ClearListenerConnectionLostTalkerIfNeeded(IAvdeccConnection connection)
        {
            // GetValueOrDefault passes null when nothing is stored for the listener, and only a
            // non-null result from BuildFromListenerInfo is published.
            var clearLog = ListenerConnectionLostTalkerClearLog.BuildFromListenerInfo(connection.ListenerEntityId, connection.ListenerStreamIndex, _rememberedErrors.GetValueOrDefault(connection.ListenerEntityId));
            if (clearLog is not null)
            {
                ProcessNotification(clearLog);
            }
        }
        private void OnAvdeccConnectionDisconnected(object sender, IAvdeccConnection e)
        {
            // A disconnect forgets the stream, so a later update for it is not reported as a lost
            // talker until it is Established again; any stored lost-talker log for the listener
            // stream is then cleared.
            _everConnectedStream.Remove(GetEverConnectedKey(e));
            ClearListenerConnectionLostTalkerIfNeeded(e);
        }

        private void OnAvdeccConnectionStateChange(object sender, IAvdeccConnection e)
        {
            // Rcvd connections are never tracked or reported here.
            if (e.ConnectionType != AvdeccConnectionType.Rcvd)
            {
                if (e.Status == IAvdeccConnection.AvdeccConnectionStatus.Established)
                {
                    // Re-establishing records the stream and clears a lost-talker log left by an
                    // earlier drop.
                    _everConnectedStream.Add(GetEverConnectedKey(e));
                    ClearListenerConnectionLostTalkerIfNeeded(e);
                }
                else if (_everConnectedStream.Contains(GetEverConnectedKey(e)))
                {
                    // If the listener entity or its matching input stream is unknown, no interface
                    // index is found and the drop is not reported.
                    if (GetAvbInterfaceIndexOfListener(e) is ushort listenerAvbInterfaceIndex)
                    {

                        // Unformed forgets the stream, so the drop is reported once; any other
                        // non-established status keeps the key, and each further such update
                        // raises another set log. Example: Established, then another status, then
                        // Unformed gives two set logs, and later updates give none until
                        // Established is seen again.
                        if (e.Status == IAvdeccConnection.AvdeccConnectionStatus.Unformed)
                        {
                            _everConnectedStream.Remove(GetEverConnectedKey(e));
                        }

                        ProcessNotification(
                            new ListenerConnectionLostTalkerSetLog(e, listenerAvbInterfaceIndex)
                        );
                    }
                }

            }
        }

        private void OnEntityUpdated(object sender, EntityUpdatedEventArgs e)
        {
            // Dispatch is on the changed property name, and only the first matching branch runs.
            if (e.PropertyName.Equals(nameof(e.Entity.HasRedundancyWarning)))
            {
                if (e.Entity.HasRedundancyWarning)
                {
                    this.ProcessNotification(new RedundancySameGptpGrandleaderLog(e.Entity.EntityId));
                }
                else
                {
                    this.ProcessNotification(new RedundancySameGptpGrandleaderClearedLog(e.Entity.EntityId));
                }
            }
            else if (e.PropertyName.Equals(nameof(e.Entity.UnsolicitedRegisterState)) && e.Entity.UnsolicitedRegisterState != UnsolicitedRegisterState.Idle)
            {
                // Reached only for a state other than Idle, so a return to Idle is not logged.
                this.ProcessNotification(new DebugSystemLog(e.Entity.EntityId, $"Unsolicited registration changed to: {e.Entity.UnsolicitedRegisterState}"));
            }
            else if (e.PropertyName.Equals(nameof(e.Entity.Calvetro)))
            {
                // Only a drop to CalvetroConformance.None is logged; other values produce nothing.
                if (e.Entity.Calvetro == CalvetroConformance.None)
                    this.ProcessNotification(new EntityDowngradedToNonCalvetroLog(e.Entity.EntityId));
            }
        }

        private void OnEntityDiscovered(object sender, IAvdeccEntity e)
        {
            ProcessNotification(new EntityDiscoveredLog(e.EntityId));
            // A redundancy warning already present at discovery is reported right after the
            // discovery log.
            if (e.HasRedundancyWarning)
            {
                ProcessNotification(new RedundancySameGptpGrandleaderLog(e.EntityId));
            }
        }

        private void OnEntityOffline(object sender, EntityOfflineEventArgs eventArgs)
        {
            var entityId = eventArgs.EntityId;
            // Only keys whose listener is the offline entity are removed. The trailing underscore
            // stops entity 42 from matching "421_0_7_1", while "7_0_42_1", where 42 is the talker,
            // stays.
            _everConnectedStream.RemoveWhere((k) => k.StartsWith($"{entityId}_"));
            // Stored logs for the entity are dropped without any clear log, so GetExistingErrors
            // no longer returns them.
            _rememberedErrors.Remove(entityId, out _);   // remove of lists in the dictionnary

            // Connections are read from the datastore at the time of the event. A Sent connection
            // with this entity as talker sets WasStreamingAudio, and a Rcvd one sets
            // WasStreamingCRF.
            var talkerConnections = this._connectionsDatastore.GetConnections().Where((c) => c.TalkerEntityId == entityId);
            var wasStreamingAudio = talkerConnections.Any((c) => c.ConnectionType == AvdeccConnectionType.Sent);
            var wasStreamingCrf = talkerConnections.Any((c) => c.ConnectionType == AvdeccConnectionType.Rcvd);

            ProcessNotification(new EntityOfflineLog(entityId) { WasStreamingAudio = wasStreamingAudio, WasStreamingCRF = wasStreamingCrf });
        }
        public void TriggerDummyNotifications(uint v)
        {
            // Each pass raises one EntityDiscoveredLog for a random id; a v of zero raises
            // nothing.
            for (int i = 0; i < v; i++)
            {
                var randomEntityId = (ulong)Math.Abs(Random.Shared.NextInt64());
                this.ProcessNotification(new EntityDiscoveredLog(randomEntityId));
            }

        }

        private ushort? GetAvbInterfaceIndexOfListener(IAvdeccConnection connection)
        {
            var listenerEntity = _entitiesDatastore.GetEntity(connection.ListenerEntityId);
            if (listenerEntity is null)
            {
                return null;
            }
            // Input streams are matched by Index against the connection's listener stream index;
            // the result is null when the entity or the stream is not known.
            var listenerStream = listenerEntity.InputStreams.FirstOrDefault(s => s.Index == connection.ListenerStreamIndex);
            return listenerStream?.AvbInterfaceIndex;
        }
        /// <summary>
        /// A connection for which the latency has changed
        /// </summary>
        private void OnInputStreamMSRPErrorChanged(object sender, StreamMsrpLatencyErrorChangedEvent e)
        {
            if (e.HasError)
            {
                // Only the set path needs the connection, to build the log; when the connection or
                // the listener interface index is missing, nothing is raised.
                var connection = _connectionsDatastore.GetConnection(e.EntityId, e.StreamIndex);
                if (connection is not null)
                {
                    if (GetAvbInterfaceIndexOfListener(connection) is ushort listenerAvbInterfaceIndex)
                    {
                        this.ProcessNotification(new StreamInputMsrpErrorSetLog(connection, listenerAvbInterfaceIndex));
                    }
                }
            }
            else
            {
                // Clearing uses only the event's entity id and stream index together with the logs
                // stored for that entity, and nothing is raised when BuildFromListenerInfo returns
                // null.
                var clearLog = StreamInputMsrpErrorClearedLog.BuildFromListenerInfo(e.EntityId, e.StreamIndex, _rememberedErrors.GetValueOrDefault(e.EntityId));
                if (clearLog is not null)
                {
                    ProcessNotification(clearLog);
                }
            }
        }

        private void ProcessNotification(MessageCenterLog logEntry)
        {
            // The key is the entity id for entity logs, the listener entity id for connection logs
            // and 0 for all others, and the same key is used below for storing; a type that is
            // both kinds is keyed by its entity id.
            if (logEntry is MessageCenterLogWithEntity entityLog)
            {
                // if the new log entry is here to fix a previous issue, remove it from the stored issues
                this.RemoveFromRemembered(entityLog.EntityId, logEntry);
            }
            else if (logEntry is MessageCenterLogWithConnection connectionLog)
            {
                this.RemoveFromRemembered(connectionLog.ListenerEntityId, logEntry);
            }
            else
            {
                this.RemoveFromRemembered(0, logEntry);
            }

            // Removal runs before the add, so FindLogsToClear never matches the new entry against
            // itself.
            if (logEntry.IsRemembered)
            {
                if (logEntry is MessageCenterLogWithEntity entityLog2)
                {
                    this.AddToRemembered(entityLog2.EntityId, logEntry);
                }
                else if (logEntry is MessageCenterLogWithConnection connectionLog2)
                {
                    this.AddToRemembered(connectionLog2.ListenerEntityId, logEntry);
                }
                else
                {
                    AddToRemembered(0, logEntry);
                }
            }


            // Every entry is published, remembered or not, on the thread that raised the source
            // event.
            NewLogEntry?.Invoke(this, logEntry);
        }

        private void AddToRemembered(UInt64 entityId, MessageCenterLog log)
        {
            // The list for a key is created on first use and stays in the dictionary even when
            // emptied; only OnEntityOffline removes keys.
            var vals = _rememberedErrors.GetOrAdd(entityId, new List<MessageCenterLog>());
            lock (vals)
            {
                vals.Add(log);
            }
        }

        private void RemoveFromRemembered(UInt64 entityId, MessageCenterLog log)
        {
            if (_rememberedErrors.TryGetValue(entityId, out var vals))
            {
                lock (vals)
                {
                    // The matches are copied first, so vals is never modified while a query over
                    // it is still being enumerated.
                    foreach(var l in new List<MessageCenterLog>(log.FindLogsToClear(vals)))
                    {
                        vals.Remove(l);
                    }
                }
            }
        }
    }
}
