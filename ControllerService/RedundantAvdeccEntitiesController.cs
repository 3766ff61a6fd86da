/*
 * Presents two or more AVDECC entity controllers, one per network interface, as a single
 * controller, so that a redundant device seen on both interfaces appears once. Events from the
 * inner controllers are merged: an entity or remote controller is announced only when no other
 * controller already knows it, and reported offline only when no other controller still sees it.
 * Most requests go to the first controller in list order that has discovered the entity.
 * Configuration changes (bindings, unbindings, channel mappings, clock domain, sampling rates) are
 * read from the connection, mapping and stream-info data stores, changed, and sent as one
 * EntityConfiguration per entity. Batch loads run through a LoadEntityDataStateMachine, and
 * pending-operation state from that machine and from this class is reported together.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ControllerService
{
    /// <summary>
    /// Provides methods for sending entities data. 
    /// Delegates all actions to inner IAvdeccEntitiesController instance
    /// </summary>
    public class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
    {
        /// <summary>
        /// Static, so Bind and PerformOnLockedEntities are serialized across every instance in the
        /// process, not just within one redundant pack.
        /// </summary>
        private static readonly object _lockObject = new object();

        /// <summary>
        /// Operation names are paired with an entity id in _pendingOperations, so the same entity
        /// can have a locked operation and a virtual-unload operation pending at the same time.
        /// </summary>
        private const String _performOnLockedPendingOperationName = "PerformOnLocked";
        private const String _performUnloadVirtualDevicesOperationName = "UnloadVirtualDevices";

        private readonly Logger _logger;
        private readonly IFeatureFlagsService _featureFlagsService;
        /// <summary>
        /// Neither this nor _channelMappingsDataStore is set by the constructor. They are assigned
        /// only through SetAvdeccConnectionsDataStore and SetChannelMappingsDataStore, and every
        /// method that reads the current listener configuration needs those setters to have been
        /// called first.
        /// </summary>
        private ControllerService.Internal.IInternalAvdeccConnectionsDataStore _connectionsDataStore;
        private IChannelMappingsDataStore _channelMappingsDataStore;
        private IMessageCenterDebugLogger? _debugLogger;
        private readonly IAvdeccStreamInfoDataStore _streamInfoDataStore;
        private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;
        private readonly IAudioClusterDataStore _audioClusterDataStore;
        /// <summary>
        /// EntityPendingOperation is a record, so Add and Remove compare by entity id and name.
        /// Adding the same pair twice keeps one entry, and a single Remove clears it.
        /// </summary>
        private readonly HashSet<EntityPendingOperation> _pendingOperations = new();
        /// <summary>
        /// The index in this list is the interface index. It stays aligned with the state managers
        /// handed to the base class, because both are built in the same order and SetController
        /// replaces both at the same index.
        /// </summary>
        private readonly List<IAvdeccEntitiesController> _controllers;
        /// <summary>
        /// Remembers which inner controller granted a RequestExclusiveAccess lock, so
        /// ReleaseExclusiveAccess unlocks through that same controller.
        /// </summary>
        private readonly Dictionary<UInt64, IAvdeccEntitiesController> _lockingControllersForEntity = new();
        private readonly LoadEntityDataStateMachine _loadEntityDataStateMachine;

        /// <summary>
        /// Creates a redundant pack of AvdeccEntitiesController
        /// </summary>
        public RedundantAvdeccEntitiesController(List<IAvdeccEntitiesController> controllers, INetworkInterfacesDataStore networkInterfacesDataStore, IAvdeccStreamInfoDataStore streamInfoDataStore, IAudioClusterDataStore audioClusterDataStore, IFeatureFlagsService featureFlagsService, string? loggerName = null)
            : base(controllers.Select(c => new ControllerOnlineStateManager(c, networkInterfacesDataStore, featureFlagsService) as IControllerOnlineStateManager).ToList())
        {
            // Without a logger name the class logger is used. With one, the name is appended to
            // the full type name so that several packs can be told apart in the log.
            if (loggerName is null)
            {
                _logger = LogManager.GetCurrentClassLogger();
            }
            else
            {
                _logger = LogManager.GetLogger($"{this.GetType().FullName} {loggerName}");
            }
            _networkInterfacesDataStore = networkInterfacesDataStore;
            _controllers = controllers;
            _streamInfoDataStore = streamInfoDataStore;
            _audioClusterDataStore = audioClusterDataStore;
            _featureFlagsService = featureFlagsService;

            // Subscribing here means every inner controller's events pass through the merge
            // handlers below before reaching this class's subscribers.
            foreach (var controller in _controllers)
            {
                SubscribeController(controller);
            }

            // The state machine is given this instance and its pending-operation events are
            // re-raised with this object as sender, so subscribers see a single source.
            _loadEntityDataStateMachine = new LoadEntityDataStateMachine(this);
            _loadEntityDataStateMachine.PendingOperationStateChanged += (s, e) => PendingOperationStateChanged?.Invoke(this, e);

            OnlineStatusChanged += (s, e) =>
            {
                // Index 0 is logged as Primary and any other index as Secondary.
                var interfaceName = (e.Index == 0) ? "Primary" : "Secondary";
                if (e.IsOnline)
                {
                    var msg = $"{interfaceName} Controller isOnline ControllerEntityId=0x" + Utils.EntityIdToHex(_controllers[(Int32)e.Index].ControllerEntityId);
                    _logger.Info(msg);
                    _debugLogger?.DebugLog(msg);
                }
                else
                {
                    var msg = $"{interfaceName} Controller isOffline";
                    _logger.Info(msg);
                    _debugLogger?.DebugLog(msg);
                }
            };
        }

        #region Event Listeners

        /// <summary>
        /// When a redundant device shows up on a second interface, the first controller already
        /// holds it, so the return skips the event. EntityDiscovered is raised only for the first
        /// discovery. The sender is skipped because it already contains the entity it reports.
        /// </summary>
        private void OnEntityDiscovered(object? sender, IAvdeccEntity e)
        {
            foreach (var controller in _controllers)
            {
                if (controller.Equals(sender))
                    continue;
                var entity = controller.GetEntity(e.EntityId);
                if (entity is not null)
                    return;
            }

            // Runs before the event, so subscribers never see our own controllers as the locking
            // controller. Its return value is not needed here.
            HandleLockingControllerEntityIdValue(e);

            EntityDiscovered?.Invoke(this, e);
        }

        /// <summary>
        /// Fires EntityOffline only when the last controller loses the entity. An entity that is
        /// still visible on the other interface stays online for subscribers, and its
        /// configurations are not reset.
        /// </summary>
        private void OnEntityOffline(object? sender, EntityOfflineEventArgs eventArgs)
        {
            foreach (var controller in _controllers)
            {
                if (controller.Equals(sender))
                    continue;
                var entity = controller.GetEntity(eventArgs.EntityId);
                if (entity is not null)
                    return;
            }

            EntityOffline?.Invoke(this, eventArgs);

            // Pending configuration requests are dropped on every controller after subscribers
            // have been told that the entity went offline.
            ResetConfigurationsWhenEntityOffline(eventArgs.EntityId);
        }        

        /// <summary>
        /// Updates to any other property pass straight through. A LockingControllerEntityId update
        /// is forwarded only when the lock is held by a foreign controller. A lock held by one of
        /// ours is cleared to 0 and the event is suppressed.
        /// </summary>
        private void OnEntityUpdated(object? sender, EntityUpdatedEventArgs e)
        {
            if (e.PropertyName != nameof(IAvdeccEntity.LockingControllerEntityId) || HandleLockingControllerEntityIdValue(e.Entity))
            {
                EntityUpdated?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Same deduplication as for entities: a remote controller heard on both interfaces is
        /// announced once, and it goes offline for subscribers only when no inner controller still
        /// lists it.
        /// </summary>
        private void OnRemoteControllerOnline(object? sender, AvdeccController controller)
        {
            foreach (var aController in _controllers)
            {
                if (aController.Equals(sender))
                    continue;
                var remoteControllers = aController.GetRemoteControllers();
                if (remoteControllers.ContainsKey(controller.EntityId))
                    return;
            }

            RemoteControllerOnline?.Invoke(this, controller);
        }

        private void OnRemoteControllerOffline(object? sender, UInt64 entityId)
        {
            foreach (var controller in _controllers)
            {
                if (controller.Equals(sender))
                    continue;
                var remoteControllers = controller.GetRemoteControllers();
                if (remoteControllers.ContainsKey(entityId))
                    return;
            }
            RemoteControllerOffline?.Invoke(this, entityId);
        }

        /// <summary>
        /// Clears the locking controller id when the entity is locked by one of our own controllers.
        /// Returns false if the value was cleared.
        /// </summary>
        private Boolean HandleLockingControllerEntityIdValue(IAvdeccEntity entity)
        {
            // 0 means not locked. Exists compares against the ControllerEntityId of every inner
            // controller, so a lock taken through either interface counts as our own.
            if (entity.LockingControllerEntityId != 0 && _controllers.Exists(c => c.ControllerEntityId == entity.LockingControllerEntityId))
            {
                // Changes the shared entity object itself, so later reads of this entity also see
                // no lock.
                entity.LockingControllerEntityId = 0;
                return false;
            }
            return true;
        }

        #endregion Event Subscribers

        public event EventHandler<IAvdeccEntity>? EntityDiscovered;
        public event EventHandler<EntityOfflineEventArgs>? EntityOffline;
        public event EventHandler<EntityUpdatedEventArgs>? EntityUpdated;
        public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;
        public event EventHandler<AvdeccController>? RemoteControllerOnline;
        public event EventHandler<UInt64>? RemoteControllerOffline;

        public ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities()
        {
            // Keyed by EntityIdStr with TryAdd, so for a device seen on both interfaces the object
            // from the earliest controller in list order is the one returned.
            Dictionary<string, IAvdeccEntity> map = [];
            foreach (var aController in _controllers)
            {
                var entities = aController.GetDiscoveredAvdeccEntities();
                foreach (var entity in entities)
                {
                    map.TryAdd(entity.EntityIdStr, entity);
                }
            }
            return map.Values.ToList().AsReadOnly();
        }

        public ReadOnlyDictionary<UInt64, AvdeccController> GetRemoteControllers()
        {
            // TryAdd keeps the entry from the earliest controller when the same remote controller
            // is listed by several.
            Dictionary<UInt64, AvdeccController> map = [];
            foreach (var aController in _controllers)
            {
                var remoteControllers = aController.GetRemoteControllers();
                foreach (var (entityId, controller) in remoteControllers)
                {
                    map.TryAdd(entityId, controller);
                }
            }
            return map.AsReadOnly();
        }

        /// <summary>
        /// Searches in list order, so the primary controller's copy of an entity wins when both
        /// interfaces know it. Returns null when no controller has it.
        /// </summary>
        public IAvdeccEntity? GetEntity(UInt64 entityId)
        {
            foreach (var aController in _controllers)
            {
                var entity = aController.GetEntity(entityId);
                if (entity is not null)
                    return entity;
            }
            return null;
        }

        /// <summary>
        /// Runs the action once, with the first controller that has discovered the entity and that
        /// controller's entity object. It throws EntityNotFoundException when none has.
        /// </summary>
        private void PerformActionForDiscoveredEntity(UInt64 entityId, Action<IAvdeccEntitiesController, IAvdeccEntity> action)
        {
            foreach (var controller in _controllers)
            {
                var entity = controller.GetEntity(entityId);
                if (entity is not null)
                {
                    action(controller, entity);
                    return;
                }
            }

            throw new EntityNotFoundException(entityId);                
        }

        /// <summary>
        /// Request the entity to set its Entity Name and the Configuration Name currently used.
        /// </summary>
        public void SetName(UInt64 entityId, String name)
        {
            _logger.Info("SetName entityId=" + Utils.EntityIdToHex(entityId) + ", name=" + name);
            _debugLogger?.DebugLog(entityId, "SetName " + name);

            // The entity object passed to the action is not needed, because the request is
            // addressed by id through the controller that owns it.
            PerformActionForDiscoveredEntity(entityId, (ctrl, _) =>
            {
                ctrl.SetName(entityId, name);
            });
        }

        /// <summary>
        /// Requests the entity to modify the current clock source
        /// </summary>
        public void SetClockSource(UInt64 entityId, UInt16 clockDomainIndex, UInt16 clockSourceIndex)
        {
            _debugLogger?.DebugLog(entityId, $"SetClockSource {clockSourceIndex}");
            _logger.Info($"SetClockSource entityId={Utils.EntityIdToHex(entityId)} domainIndex={clockDomainIndex} newClockSource={clockSourceIndex}");

            PerformActionForDiscoveredEntity(entityId, (ctrl, _) =>
            {
                ctrl.SetClockSource(entityId, clockDomainIndex, clockSourceIndex);
            });
        }

        /// <summary>
        /// Requests the entity to modify the current configuration
        /// </summary>
        public void SetConfiguration(UInt64 entityId, UInt16 configurationIndex)
        {
            _debugLogger?.DebugLog(entityId, $"SetConfiguration {configurationIndex}");
            _logger.Info($"SetConfiguration entityId={Utils.EntityIdToHex(entityId)} index={configurationIndex}");

            PerformActionForDiscoveredEntity(entityId, (ctrl, _) =>
            {
                ctrl.SetConfiguration(entityId, configurationIndex);
            });
        }

        /// <summary>
        /// The doubled braces leave a literal {0} in the pattern, which
        /// PerformOnLockedForEachEntity fills with the hex entity id through String.Format. For
        /// example, with durationMS 500 the logged line reads "Identify entityId=&lt;hex&gt;
        /// duration=500ms ".
        /// </summary>
        public void Identify(List<UInt64> entityIdList, Int64 durationMS)
        {
            // Passing true means that a single entity is identified without taking the device
            // lock. Two or more are locked together for the duration of the loop.
            PerformOnLockedForEachEntity(entityIdList, (ctrl, entity) =>
            {
                _debugLogger?.DebugLog(entity.EntityId, "Identify");
                ctrl.Identify(entity.EntityId, durationMS);
            }, $"Identify entityId={{0}} duration={durationMS}ms ", true);
        }

        /// <summary>
        /// Requests the entity to name a cluster of audio signals, describing its function within the entity.
        /// </summary>
        public void SetInputAudioClusterName(List<UInt64> entityIdList, UInt16 clusterIndex, String newName)
        {
            PerformOnLockedForEachEntity(entityIdList, (ctrl, entity) =>
            {
                _debugLogger?.DebugLog(entity.EntityId, $"SetInputAudioClusterName {clusterIndex} {newName}");
                ctrl.SetInputAudioClusterName(entity.EntityId, clusterIndex, newName);
            }, $"SetInputAudioClusterName entityId={{0}} index={clusterIndex} name={newName}", true);
        }

        /// <summary>
        /// Requests the entity to name a cluster of audio signals, describing its function within the entity.
        /// </summary>
        public void SetOutputAudioClusterName(List<UInt64> entityIdList, UInt16 clusterIndex, String newName)
        {
            PerformOnLockedForEachEntity(entityIdList, (ctrl, entity) =>
            {
                _debugLogger?.DebugLog(entity.EntityId, $"SetOutputAudioClusterName {clusterIndex} {newName}");
                ctrl.SetOutputAudioClusterName(entity.EntityId, clusterIndex, newName);
                
            },  $"SetOutputAudioClusterName entityId={{0}} index={clusterIndex} name={newName}", true);
        }

        /// <summary>
        /// Each entity in the list is logged and then handled by the first controller that has it.
        /// With several entities this runs inside PerformOnLockedEntities, so all of them are
        /// locked before the first action and unlocked afterwards.
        /// </summary>
        private void PerformOnLockedForEachEntity(List<UInt64> entityIdList, Action<IAvdeccEntitiesController, IAvdeccEntity> action, string logPattern, Boolean skipLockIfOneEntity = false)
        {
            PerformOnLockedEntities(entityIdList, () =>
            {
                foreach (var entityId in entityIdList)
                {
                    _logger.Info(String.Format(logPattern, Utils.EntityIdToHex(entityId)));
                    PerformActionForDiscoveredEntity(entityId, (ctrl, entity) =>
                    {
                        action(ctrl, entity);
                    });
                }
            }, skipLockIfOneEntity);
        }

        // --------------------------------------------------------------------
        // IAvdeccEntitiesController methods
        // --------------------------------------------------------------------

        public UInt16 GetProgId(UInt32 interfaceIndex)
        {
            // interfaceIndex is unsigned, so only the upper bound needs checking. An index equal
            // to the number of controllers is already rejected.
            if (interfaceIndex >= _controllers.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(interfaceIndex), "invalid interface index");
            }
            return _controllers[(Int32)interfaceIndex].ProgId;
        }

        /// <summary>
        /// Set the controller
        /// </summary>
        public void SetController(Int32 index, IAvdeccEntitiesController controller)
        {            
            // The old controller is taken offline and unsubscribed before the replacement is
            // installed, so its late events can no longer reach the merge handlers.
            var oldController = _controllers[index];
            oldController.SetOffline();
            UnsubscribeController(oldController);

            var stateManager = new ControllerOnlineStateManager(controller, _networkInterfacesDataStore, _featureFlagsService);
            // The base class gets a fresh online-state manager for the new controller at the same
            // index, which keeps the two lists aligned.
            base.SetController(index, stateManager);

            _controllers[index] = controller;
            SubscribeController(controller);            
        }

        #region Dispose
        protected override void Dispose(Boolean disposing)
        {
            // A second Dispose call returns here, so handlers are not removed twice and the base
            // is not disposed twice.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Free managed objects.

                foreach (var controller in _controllers)
                {
                    // Handlers are removed so that the inner controllers, which may outlive this
                    // object, stop calling back into it.
                    UnsubscribeController(controller);
                }

                base.Dispose(disposing);
            }

            _disposed = true;
        }
        #endregion

        private void SubscribeController(IAvdeccEntitiesController controller)
        {
            controller.EntityDiscovered += OnEntityDiscovered;
            controller.EntityUpdated += OnEntityUpdated;
            controller.EntityOffline += OnEntityOffline;
            controller.RemoteControllerOnline += OnRemoteControllerOnline;
            controller.RemoteControllerOffline += OnRemoteControllerOffline;
        }

        private void UnsubscribeController(IAvdeccEntitiesController controller)
        {
            controller.EntityDiscovered -= OnEntityDiscovered;
            controller.EntityUpdated -= OnEntityUpdated;
            controller.EntityOffline -= OnEntityOffline;
            controller.RemoteControllerOnline -= OnRemoteControllerOnline;
            controller.RemoteControllerOffline -= OnRemoteControllerOffline;
        }

        /// <summary>
        /// A sibling is a stream whose index appears in origStream's RedundantStreamIndexes and
        /// that sits on AVB interface 0 or 1. Returns null for a non-redundant stream.
        /// </summary>
        private IAvdeccStream? FindRedundantStream(ICollection<IAvdeccStream> streams, IAvdeccStream origStream)
        {
            return streams.FirstOrDefault(s => origStream.RedundantStreamIndexes.Contains(s.Index) && s.AvbInterfaceIndex < 2);
        }

        /// <summary>
        /// Activates a connection between listenerEntity and talkerEntity. StreamInput- to StreamOutput of the other. Forbidden for entityId-entityId.
        /// Multiple connections could be bind by one call for the same listener.
        /// </summary>
        public void Bind(List<IAvdeccConnection> avdeccConnections)
        {
            // Every connection is validated before any configuration is built, so one bad entry
            // aborts the whole batch and nothing is sent.
            lock (_lockObject)
            {
                foreach (var connection in avdeccConnections)
                {
                    ValidateConnection(connection);
                }


                // Merge all connections for a device and apply listener configuration once for a device. 
                var connectionsByListenerEntityId = avdeccConnections.GroupBy(x => x.ListenerEntityId);
                // Each listener starts from its current stored connections, and every connection
                // in its group is folded in one after another. The result is sent in a single
                // SetEntityConfiguration, so binding two streams on one device needs only one
                // request.
                foreach (var group in connectionsByListenerEntityId)
                {
                    // The null-forgiving operators rely on ValidateConnection above having already
                    // thrown for any listener that is not discovered.
                    var entity = GetEntity(group.Key);
                    var entityConfiguration = GetCurrentEntityConfiguration(entity!);
                    var currentListenerConfiguration = GetCurrentListenerConfiguration(entity!.EntityId);
                    foreach (var connection in group)
                    {
                        currentListenerConfiguration = CreateBindListenerConfiguration(currentListenerConfiguration, connection);
                        _debugLogger?.DebugLog(entity.EntityId, $"Bind {connection.ListenerStreamIndex} <= {Utils.EntityIdToHex(connection.TalkerEntityId)} {connection.TalkerStreamIndex}");
                    }
                    var connections = string.Join("\n", currentListenerConfiguration.Connections.ToList().ConvertAll(c => $"  {c.ListenerStreamIndex} < {Utils.EntityIdToHex(c.TalkerEntityId)} {c.TalkerStreamIndex} {c.Status}"));
                    _logger.Info($"BIND SetListenerConfiguration {Utils.EntityIdToHex(entity!.EntityId)}\nConnections:\n{connections}");
                    // The listener part is replaced with the merged result. The talker part and
                    // the name gathered by GetCurrentEntityConfiguration are sent unchanged.
                    entityConfiguration.ListenerConfiguration = currentListenerConfiguration;
                    SetEntityConfiguration(entity!.EntityId, entityConfiguration);
                }
            }
        }

        public void BindFirstCommonStreamOfListeners(List<UInt64> listenerEntitiesId, UInt64 talkerEntityId, UInt16 talkerStreamIndex)
        {
            _debugLogger?.DebugLog($"BindFirstCommonStreamOfListeners <= {Utils.EntityIdToHex(talkerEntityId)} {talkerStreamIndex}");

            // One stream index is chosen for all listeners, so each gets the same input stream
            // bound to the talker. Bind then validates and groups the connections as usual.
            var listenerStreamIndex = ResolveFirstCommonBindableStreamIndex(listenerEntitiesId);
            var connections = new List<IAvdeccConnection>();
            foreach (var entityId in listenerEntitiesId)
            {
                connections.Add(new AvdeccConnection(entityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex, AvdeccConnectionType.NondefaultConnect));
            }
            Bind(connections);
        }
               
        /// <summary>
        /// Everything runs under the static lock. With skipLockIfOneEntity and exactly one id, the
        /// action runs without a device lock or pending-operation mark. Otherwise every entity is
        /// marked pending and locked in order, then the action runs, and the finally block unlocks
        /// and unmarks each entity that was locked. If entitiesId is a lazy query it is enumerated
        /// again for the count and for the loop.
        /// </summary>
        private void PerformOnLockedEntities(IEnumerable<UInt64> entitiesId, Action action, Boolean skipLockIfOneEntity = false)            
        {
            lock (_lockObject)
            {
                if (skipLockIfOneEntity && entitiesId.Count() == 1)
                {
                    action();
                    return;
                }

                var lockedEntities = new Dictionary<UInt64, IAvdeccEntitiesController>();

                try
                {

                    foreach (var entityId in entitiesId)
                    {
                        if (GetEntity(entityId) is null)
                        {
                            // A missing entity fails before it is marked pending. Entities locked
                            // earlier in the loop are still released by the finally block.
                            throw new EntityNotFoundException(entityId);
                        }

                        StartPerformOnLockedPendingOperation(entityId);

                        var ctrl = LockEntity(entityId);
                        if (ctrl != null)
                        {
                            lockedEntities.Add(entityId, ctrl);
                        }
                        else
                        {                            
                            // This entity never reached lockedEntities, so the finally block would
                            // not clear its pending mark. It is cleared here before throwing.
                            StopPerformOnLockedPendingOperation(entityId);
                            throw new EntityLockedException(entityId);
                        }
                    }

                    action();
                }
                finally
                {
                    foreach (var (entityId, lockingController) in lockedEntities)
                    {
                        lockingController.Unlock(entityId);
                        StopPerformOnLockedPendingOperation(entityId);
                    }
                }
            }
        }

        /// <summary>
        /// For each listener the candidates are its audio input streams that are either
        /// non-redundant or on AVB interface 0, minus those already connected. The sets are
        /// intersected and the smallest index wins. For example, free sets {0,2,3} and {2,3,5} give
        /// {2,3} and return 2. An empty list or an empty intersection throws
        /// StreamNotFoundException.
        /// </summary>
        private UInt16 ResolveFirstCommonBindableStreamIndex(List<UInt64> listenerEntitiesId)
        {           
            HashSet<UInt16>? indexes = null;
            foreach (var entityId in listenerEntitiesId)
            {               
                var entity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);
                HashSet<UInt16> initialIntersect = new(entity.InputStreams
                        .Where(s =>
                                Utils.IsAudioStream(s) && 
                                (s.RedundantStreamIndexes.Count == 0 || s.AvbInterfaceIndex == 0))
                        .Select(s => s.Index));                

                foreach (var connection in _connectionsDataStore.GetListenerConnections(entityId))
                {
                    initialIntersect.Remove(connection.ListenerStreamIndex);
                }

                // The first listener seeds the set, and every later one narrows it.
                if (indexes is null)
                {
                    indexes = initialIntersect;
                }
                else
                {
                    indexes.IntersectWith(initialIntersect);
                }
            }

            if (indexes?.Count > 0)
            {
                return indexes.Min();
            }

            throw new StreamNotFoundException("Could not find common stream to bind");
        }

        /// <summary>
        /// Tries each controller that has the entity in list order and returns the first one whose
        /// Lock succeeds. Returns null when none grants the lock or none has the entity.
        /// </summary>
        private IAvdeccEntitiesController? LockEntity(UInt64 entityId)
        {
            foreach (var aController in _controllers)
            {
                if (aController.GetEntity(entityId) is not null)
                {
                    if (aController.Lock(entityId))
                    {
                        return aController;
                    }                       
                }                
            }
            return null;
        }

        /// <summary>
        /// The listener part is filled only for listeners and the talker part only for talkers. The
        /// other part stays null, which callers check before editing.
        /// </summary>
        private EntityConfiguration GetCurrentEntityConfiguration(IAvdeccEntity entity)
        {
            var listenerConfig = entity.IsListener ? GetCurrentListenerConfiguration(entity.EntityId) : null;
            var talkerConfig = entity.IsTalker ? GetCurrentTalkerConfiguration(entity) : null;

            return new EntityConfiguration(listenerConfig, talkerConfig) { EntityName = entity.Name };
        }

        private ListenerConfiguration GetCurrentListenerConfiguration(UInt64 entityId)
        {
            // Copies the stored connections and input mappings into new collections, so edits made
            // while building a configuration do not change the data stores' own collections.
            var connections = new List<IAvdeccConnection>(_connectionsDataStore.GetListenerConnections(entityId));
            var currentChannelMappings = _channelMappingsDataStore.GetInputMappingsForEntity(entityId);

            return new ListenerConfiguration(connections, new HashSet<ChannelMapping>(currentChannelMappings));
        }

        private TalkerConfiguration GetCurrentTalkerConfiguration(IAvdeccEntity entity)
        {
            // Without dynamic output mapping support the talker configuration carries an empty
            // mapping set instead of stored mappings.
            IReadOnlyCollection<ChannelMapping> currentChannelMappings = Array.Empty<ChannelMapping>();

            if (entity.DynamicOutputMappingSupported)
            {
                currentChannelMappings = _channelMappingsDataStore.GetOutputMappingsForEntity(entity.EntityId);
            }

            // Presentation times are taken for every output stream listed in the stream info data
            // store, keyed by stream index.
            var info = _streamInfoDataStore.GetOutputStreamDynamicInfo(entity.EntityId);
            return new TalkerConfiguration()
            {
                ChannelMappings = new HashSet<ChannelMapping>(currentChannelMappings),
                PresentationTimes = info.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.PresentationTimeOffset)
            };
        }

        /// <summary>
        /// Only checks that both entities are discovered and that the named streams exist.
        /// Self-binding is rejected later, in CreateBindListenerConfiguration.
        /// </summary>
        private void ValidateConnection(IAvdeccConnection connection)
        {
            var listenerEntity = GetEntity(connection.ListenerEntityId) ?? throw new EntityNotFoundException(connection.ListenerEntityId);
            if (listenerEntity.InputStreams.FirstOrDefault(s => s.Index == connection.ListenerStreamIndex) is null)
            {
                throw new ArgumentException("No such input stream");
            }
            var talkerEntity = GetEntity(connection.TalkerEntityId) ?? throw new EntityNotFoundException(connection.TalkerEntityId);
            if (talkerEntity.OutputStreams.FirstOrDefault(s => s.Index == connection.TalkerStreamIndex) is null)
            {
                throw new ArgumentException("No such output stream");
            }
        }

        /// <summary>
        /// Changes the configuration that is passed in and returns that same object. Any existing
        /// connection on the listener stream or on its redundant sibling is removed first, so a
        /// stream never ends up with two talkers. For a redundant listener the sibling is bound
        /// too. For example, listener input 0 with sibling 1 and talker output 4 with sibling 5
        /// give 0←talker:4 and 1←talker:5.
        /// </summary>
        private ListenerConfiguration CreateBindListenerConfiguration(ListenerConfiguration configuration, IAvdeccConnection avdeccConnection)
        {
            if (avdeccConnection.ListenerEntityId == avdeccConnection.TalkerEntityId)
            {
                throw new ArgumentException("Bind listener to itself is forbidden");
            }
            
            var listenerEntity = GetEntity(avdeccConnection.ListenerEntityId) ?? throw new EntityNotFoundException(avdeccConnection.ListenerEntityId);
            var listenerInput = listenerEntity.InputStreams.FirstOrDefault(s => s.Index == avdeccConnection.ListenerStreamIndex) ?? throw new ArgumentException("No such input stream");

            var talkerEntity = GetEntity(avdeccConnection.TalkerEntityId) ?? throw new EntityNotFoundException(avdeccConnection.TalkerEntityId);
            var talkerOutput = talkerEntity.OutputStreams.FirstOrDefault(s => s.Index == avdeccConnection.TalkerStreamIndex) ?? throw new ArgumentException("No such output stream");            
            
            IAvdeccStream? redundantInput = FindRedundantStream(listenerEntity.InputStreams, listenerInput);
            IAvdeccStream? redundantOutput = FindRedundantStream(talkerEntity.OutputStreams, talkerOutput);

            // remove exist connection
            foreach (var existConnection in configuration.Connections.Where(c => c.ListenerStreamIndex == avdeccConnection.ListenerStreamIndex || (redundantInput is not null && c.ListenerStreamIndex == redundantInput.Index)).ToList())
            {
                configuration.Connections.Remove(existConnection);
            }

            configuration.Connections.Add(avdeccConnection);

            if (redundantInput is not null)
            {
                // Both sides are redundant, so the sibling input is paired with the talker's
                // sibling output.
                if (redundantOutput is not null)
                {
                    configuration.Connections.Add(new AvdeccConnection(avdeccConnection.ListenerEntityId, redundantInput.Index, avdeccConnection.TalkerEntityId, redundantOutput.Index, AvdeccConnectionType.Default));
                }
                else
                {
                    // The talker has no sibling stream. The sibling input still gets an entry with
                    // talker id 0, stream 0 and this explicit status value.
                    configuration.Connections.Add(new AvdeccConnection(avdeccConnection.ListenerEntityId, redundantInput.Index, 0, 0, AvdeccConnectionType.Default)
                    {
                        Status = (IAvdeccConnection.AvdeccConnectionStatus)999
                    });
                }
            }
            return configuration;
        }       

        /// <summary>
        /// Reset data is built and queued for every entity before StartProcessing, so the whole set
        /// is processed together. If any id is not discovered, the state machine's ClearAll is
        /// called and the exception is rethrown, and processing is never started.
        /// </summary>
        public void ResetCalvetroConfiguration(IEnumerable<UInt64> entitiesId, ResetPreloadEntityDataOptions resetOptions)
        {
            try
            {
                foreach (var entityId in entitiesId)
                {
                    var entity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);
                    var entityData = PreloadEntityDataFactory.GetResetPreloadEntityData(entity, resetOptions, _audioClusterDataStore);
                    _loadEntityDataStateMachine.ApplyEntityData(entityId, entityData);
                }
                _loadEntityDataStateMachine.StartProcessing();
            }
            catch (EntityNotFoundException)
            {
                _loadEntityDataStateMachine.ClearAll();
                throw;
            }
        }

        /// <summary>
        /// Removes binding to tolkerEntity passed earlier to Bind method
        /// </summary>
        public void UnbindListener(UInt64 entityId, UInt16 streamIndex)
        {
            _debugLogger?.DebugLog(entityId, $"UnbindListener {streamIndex}");

            // Validates the entity and stream here. UnbindListeners then checks them again as part
            // of its own pass.
            var listenerEntity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);
            var inputStream = listenerEntity.InputStreams.FirstOrDefault(s => s.Index == streamIndex) ?? throw new ArgumentException("No such input stream");
            
            UnbindListeners(new Dictionary<UInt64, List<UInt32>>
            {
                { entityId, [ streamIndex ] }
            });
        }

        /// <summary>
        /// The first pass checks every entity and stream index and throws before anything is sent.
        /// The second pass marks each stream and all of its redundant sibling indexes for unbinding
        /// in the current configuration, and sends one configuration per entity.
        /// </summary>
        public void UnbindListeners(Dictionary<UInt64, List<UInt32>> listenersWithStreamIndexes)
        {
            var logdata = listenersWithStreamIndexes.Select(kvp => $"   {Utils.EntityIdToHex(kvp.Key)} {string.Join(',', kvp.Value)}");
            _logger.Debug($"UnbindListeners:\n{string.Join('\n', logdata)}");

            // check if all ids has entity and streamIndexes are streams.
            foreach (var (entityId, indexes) in listenersWithStreamIndexes)
            {
                var listenerEntity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);
                foreach (var streamIndex in indexes)
                {
                    _ = listenerEntity.InputStreams.FirstOrDefault(s => s.Index == streamIndex) ?? throw new ArgumentException("No such input stream");
                }
            }

            foreach (var (entityId, indexes) in listenersWithStreamIndexes)
            {
                // Every id passed the first pass, so the null check only matters if an entity
                // vanished in between.
                var listenerEntity = GetEntity(entityId);
                if (listenerEntity is not null) // if entityId doesn't match any of discovered entities data won't be send to device
                {
                    var listenerConfig = GetCurrentEntityConfiguration(listenerEntity);
                    foreach (var streamIndex in indexes)
                    {
                        var inputStream = listenerEntity.InputStreams.FirstOrDefault(s => s.Index == streamIndex);
                        if (inputStream is not null)
                        {
                            (listenerConfig.ListenerConfiguration as ListenerConfiguration)!.MarkToUnbind(entityId, inputStream.Index);
                            foreach (var redundantIndex in inputStream.RedundantStreamIndexes)
                            {
                                (listenerConfig.ListenerConfiguration as ListenerConfiguration)!.MarkToUnbind(entityId, redundantIndex);
                            }
                        }
                    }
                    
                    SetEntityConfiguration(entityId, listenerConfig);
                }
            }
        }

        internal void SetAvdeccConnectionsDataStore(ControllerService.Internal.IInternalAvdeccConnectionsDataStore connectionsDataStore)
        {
            _connectionsDataStore = connectionsDataStore;
        }

        internal void SetChannelMappingsDataStore(IChannelMappingsDataStore channelMappingsDataStore)
        {
            _channelMappingsDataStore = channelMappingsDataStore;
        }

        /// <summary>
        /// When updateRedundant is set, returns a suffix for a stream that has a redundant sibling:
        /// " (p)" on AvbInterface 0 and " (s)" on AvbInterface 1, so that paired streams are named alike.
        /// </summary>
        private String GetStreamNameSuffix(Boolean updateRedundant, ICollection<IAvdeccStream> streams, UInt16 index)
        {
            // A suffix is added only when the stream has a sibling and sits on interface 0 or 1.
            // For example, naming primary stream 0 (interface 0, sibling 1 on interface 1) "Mic"
            // with updateRedundant yields "Mic (p)" on stream 0 and "Mic (s)" on stream 1.
            if (!updateRedundant)
            {
                return String.Empty;
            }

            var stream = streams.FirstOrDefault(s => s.Index == index);
            if (stream is null)
            {
                return String.Empty;
            }
            if (stream.RedundantStreamIndexes.Count == 0 || stream.AvbInterfaceIndex > 1)
            {
                return String.Empty;
            }
            if (stream.AvbInterfaceIndex == 0)
            {
                return " (p)";
            }
            return " (s)";
        }

        /// <summary>
        /// Set Presentation time for an output stream.
        /// </summary>
        public void SetOutputStreamPresentationTime(UInt64 entityId, UInt16 streamIndex, UInt32 presentationTime)
        {
            _logger?.Debug($"SetOutputStreamPresentationTime {Utils.EntityIdToHex(entityId)} {streamIndex} {presentationTime}ns");
            _debugLogger?.DebugLog(entityId, $"SetOutputStreamPresentationTime {streamIndex} {presentationTime}ns");

            var entity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);

            // Only output streams are accepted. An unknown index throws StreamNotFoundException
            // before anything is sent.
            if (entity.OutputStreams.FirstOrDefault(s => s.Index == streamIndex) is null)
            {
                throw new StreamNotFoundException();
            }

            var entityConfiguration = GetCurrentEntityConfiguration(entity);
            // The talker part sent carries only this one presentation time. The current mappings
            // and other presentation times that GetCurrentEntityConfiguration gathered are
            // replaced.
            entityConfiguration.TalkerConfiguration = new TalkerConfiguration()
            {
                PresentationTimes = new Dictionary<UInt16, UInt32>() { { streamIndex, presentationTime } }
            };
            SetEntityConfiguration(entityId, entityConfiguration);
        }

        /// <summary>
        /// Set the friendly name of an input stream belonging to an entity to the entity
        /// </summary>
        public void SetInputStreamName(UInt64 entityId, UInt16 streamIndex, String name, Boolean updateRedundant)
        {
            _debugLogger?.DebugLog(entityId, $"SetInputStreamName {streamIndex} {name}");

            PerformActionForDiscoveredEntity(entityId, (ctrl, entity) =>
            {
                var stream = entity.InputStreams.FirstOrDefault(s => s.Index == streamIndex) ?? throw new StreamNotFoundException();
                // With updateRedundant the same name, suffixed, is also sent to every sibling
                // index. Without it, only the given stream is renamed.
                var indexes = new List<UInt16> { streamIndex };
                if (updateRedundant)
                {
                    indexes.AddRange(stream.RedundantStreamIndexes);
                }

                foreach (var index in indexes)
                {
                    // An empty name is sent as empty with no suffix. This clears the name instead
                    // of producing " (p)" on its own.
                    ctrl.SetInputStreamName(entityId, index, name != String.Empty ? name + GetStreamNameSuffix(updateRedundant, entity.InputStreams, index) : String.Empty);
                }
            });
        }

        /// <summary>
        /// Set the friendly name of an output stream belonging to an entity to the entity
        /// </summary>
        public void SetOutputStreamName(UInt64 entityId, UInt16 streamIndex, String name, Boolean updateRedundant)
        {
            _debugLogger?.DebugLog(entityId, $"SetOutputStreamName {streamIndex} {name}");

            PerformActionForDiscoveredEntity(entityId, (ctrl, entity) =>
            {

                // Same flow as SetInputStreamName, but on output streams. The suffix is chosen
                // from the output stream list.
                var stream = entity.OutputStreams.FirstOrDefault(s => s.Index == streamIndex) ?? throw new StreamNotFoundException();
                var indexes = new List<UInt16> { streamIndex };
                if (updateRedundant)
                {
                    indexes.AddRange(stream.RedundantStreamIndexes);
                }

                foreach (var index in indexes)
                {
                    ctrl.SetOutputStreamName(entityId, index, name != String.Empty ? name + GetStreamNameSuffix(updateRedundant, entity.OutputStreams, index) : String.Empty);
                }
            });
        }

        /// <summary>
        /// Request to set clockDomain referenceEntityId as master for all followersEntityId.
        /// </summary>
        public void SelectClockDomainReference(UInt64 referenceEntityId, UInt16 domainIndex, List<UInt64> followersEntityId, ClockSourceFreq clockSourceFreq)
        {
            _debugLogger?.DebugLog(referenceEntityId, $"SelectClockDomainReference");

            _logger.Info("Select clockDomain Leader " + Utils.EntityIdToHex(referenceEntityId));
            // F44_1KHZ picks the 44.1 kHz CRF format, and any other value picks the 48 kHz one.
            var requestedCRFFormat = clockSourceFreq == ClockSourceFreq.F44_1KHZ ? Utils.CRF_44_1KHZ_FORMAT : Utils.CRF_48_0KHZ_FORMAT;
            var referenceEntity = GetEntity(referenceEntityId) ?? throw new EntityNotFoundException(referenceEntityId);
            // The reference must have a CRF output on AVB interface 0 that supports the requested
            // format. Otherwise the request fails before anything is changed.
            var outputCRFsStreamsFound = referenceEntity.OutputStreams.Where(s => s.AvbInterfaceIndex == 0 && Utils.IsCRFStream(s));
            if (!outputCRFsStreamsFound.Any())
                throw new StreamNotFoundException("Entity could not be ClockDomain Reference");
            // check if requested frequency can be handled
            if (!outputCRFsStreamsFound.Any(s => s.Formats.Contains(requestedCRFFormat)))
                throw new StreamNotFoundException("Entity does not support such frequency");

            var calvetroFollowers = new List<IAvdeccEntity>();
            // The reference is left out of its own followers. Every other id must be discovered or
            // the call throws before any configuration is sent. Non-Calvetro followers are
            // silently skipped.
            foreach (var followerEntity in followersEntityId.Where(id => id != referenceEntityId))
            {
                var entity = GetEntity(followerEntity) ?? throw new EntityNotFoundException(followerEntity);
                if (entity.Calvetro != CalvetroConformance.NonCalvetro)
                {
                    calvetroFollowers.Add(entity);
                }
            }

            var referenceConfig = GetCurrentEntityConfiguration(referenceEntity);
            // unbind listener if exist
            if (referenceConfig.ListenerConfiguration is not null)
            {
                // Fast_NoAcmp connections on the reference's inputs are marked for unbinding, so
                // the new reference is no longer listening on them.
                var avbTalkerConnections = referenceConfig.ListenerConfiguration.Connections.Where(c => c.ConnectionType == AvdeccConnectionType.Fast_NoAcmp).ToList();
                foreach (var talkerConnection in avbTalkerConnections)
                {
                    (referenceConfig.ListenerConfiguration as ListenerConfiguration)!.MarkToUnbind(referenceEntityId, talkerConnection.ListenerStreamIndex);
                }
            }

            var clockDomain = referenceEntity.ClockDomains.FirstOrDefault(cd => cd.Index == domainIndex);
            if (clockDomain is not null && !clockDomain.SelectedClockSource.KeepWhenSelectingAsMaster)
            {
                // Unless the selected source is flagged to be kept, the clock source switches to
                // the domain's first internal source. List.Find yields null when there is none.
                referenceConfig.ClockSource = clockDomain.ClockSources.Find(cs => cs is InternalClockSource);
            }

            // and stream frequency
            if (referenceConfig.TalkerConfiguration is not null)
            {
                var talkerConfig = referenceConfig.TalkerConfiguration;
                talkerConfig.StreamFormats ??= [];
                // Every CRF output, on any interface, is set to the requested format. The
                // interface 0 check above only decides whether the reference qualifies.
                foreach (var stream in referenceEntity.OutputStreams.Where(Utils.IsCRFStream))
                {
                    referenceConfig.TalkerConfiguration.StreamFormats[stream.Index] = requestedCRFFormat;
                }
            }

            // The reference is configured first, and each follower is then bound to it in turn.
            SetEntityConfiguration(referenceEntityId, referenceConfig);

            _logger.Info($"Followers to apply: \n   {String.Join('\n', calvetroFollowers.Select(f => $"   {Utils.EntityIdToHex(f.EntityId)}"))}");

            
            foreach (var entity in calvetroFollowers)
            {
                SetClockDomainReference(referenceEntity, entity, domainIndex);
            }
        }

        public VirtualEntityLoadResult LoadVirtualEntities(UInt16 interfaceIndex, String path, Boolean binary)
        {
            _debugLogger?.DebugLog("LoadVirtualEntities");
            // The interface index selects the inner controller directly. An index with no
            // controller throws ArgumentOutOfRangeException from the list.
            return _controllers[interfaceIndex].LoadVirtualEntities(path, binary);
        }

        public Boolean LoadVirtualEntity(UInt16 index, String path, Boolean binary)
        {
            return _controllers[index].LoadVirtualEntity(path, binary);            
        }

        public void LoadEntityFromEntityModelFile(String fileName, UInt16 numberOfEntities, String entityName, UInt32 configurationIndex, UInt32? startIndex)
        {
            // Always loaded through the controller at index 0.
            _controllers[0].LoadEntityFromEntityModelFile(fileName, numberOfEntities, entityName, configurationIndex, startIndex);
        }

        public void UnloadVirtualEntities(UInt16 index, List<UInt64> entityIdList, Boolean unbindAllStreams)
        {
            // The entities stay marked as pending for the whole unload. The finally block clears
            // the mark even if unbinding or unloading throws partway.
            ChangeStateOfPendingOperation(entityIdList, _performUnloadVirtualDevicesOperationName, true);
            try
            {
                foreach (var entityId in entityIdList)
                {
                    if (unbindAllStreams)
                    {
                        // The second argument is passed as false here, unlike UnbindEntities, and
                        // the returned connections are discarded.
                        _ = _controllers[index].UnbindAllStreams(entityId, false);
                    }
                    _debugLogger?.DebugLog(entityId, "UnloadVirtualEntity");
                    _controllers[index].UnloadVirtualEntity(entityId);
                }
            }
            finally
            {
                ChangeStateOfPendingOperation(entityIdList, _performUnloadVirtualDevicesOperationName, false);                
            }
        }

        public Boolean ExportFullNetworkState(UInt16 index, String path, Boolean binary)
        {
            return _controllers[index].ExportFullNetworkState(path, binary);
        }

        public PreloadEntitiesResult PreloadNetworkState(UInt16 interfaceIndex, String tempPath)
        {            
            // Always preloads through controller 0, whatever interfaceIndex is.
            return _controllers[0].PreloadEntities(tempPath);
        }

        /// <summary>
        /// For the preloaded entity's ListenerCfg, replace its connections' listener and talker entity ids as specified by the mapping.
        /// </summary>
        /// <param name="preloadedEntityData">OBJECT THAT WILL BE UPDATED</param>
        /// <param name="collection">map of old entityIds to new entityIds</param>
        private PreloadedEntityData ReplaceListenerStreamsWithOthers(PreloadedEntityData preloadedEntityData, Dictionary<UInt64, UInt64> collection)
        {
            // Connections are rebuilt and not edited in place: the listener id is always looked up
            // in the map, which throws KeyNotFoundException if it is missing, while a talker id
            // with no entry keeps its value. Clear and re-add write the new list back into the
            // same collection.
            if (preloadedEntityData.EntityConfiguration?.ListenerConfiguration is not null)
            {
                List<IAvdeccConnection> buff = new();
                foreach (var c in preloadedEntityData.EntityConfiguration.ListenerConfiguration.Connections)
                {
                    if (!collection.TryGetValue(c.TalkerEntityId, out var newId))
                    {
                        newId = c.TalkerEntityId;
                    }
                    buff.Add(new AvdeccConnection(collection[c.ListenerEntityId], c.ListenerStreamIndex, newId, c.TalkerStreamIndex, c.ConnectionType));
                }
                preloadedEntityData.EntityConfiguration.ListenerConfiguration.Connections.Clear();
                foreach (var c in buff)
                {
                    preloadedEntityData.EntityConfiguration.ListenerConfiguration.Connections.Add(c);
                }
            }

            return preloadedEntityData;
        }

        /// <summary>
        /// The file is preloaded through controller 0, and every configuration id named in the
        /// mapping must be present before anything is queued. For each live id, the preloaded data
        /// is remapped from configuration ids back to live ids. Talker channel mappings are dropped
        /// when the live device lacks dynamic output mapping, and then the data is queued.
        /// StartProcessing runs once after the loop.
        /// </summary>
        public void SubmitLoadNetworkState(Int32 interfaceIndex, String tempPath, Dictionary<UInt64, UInt64> entityIdToConfigurationEntityId)
        {
            var localCache = _controllers[0].PreloadEntities(tempPath);

            var dictionary = localCache.PreloadedEntities.ToDictionary();
            foreach (var id in entityIdToConfigurationEntityId.Values)
            {
                if (!dictionary.ContainsKey(id))
                {
                    throw new AvdeccControllerException($"Missing configuration for id={id}");
                }
            }                   

            // replace Talker EntityIds in Listener configuration. Use mapping entityIdToConfigurationEntityId to apply
            foreach (var (key, value) in entityIdToConfigurationEntityId)
            {                
                var entityToLoad = dictionary[value];

                // convert connections back
                var remapping = entityIdToConfigurationEntityId.ToDictionary(kvp => kvp.Value, kvp => kvp.Key);
                _ = ReplaceListenerStreamsWithOthers(entityToLoad, remapping);

                var device = GetEntity(key);

                // clear audio mappings if device doesn't support
                if (device?.DynamicOutputMappingSupported != true)
                {
                    var talkerCfg = entityToLoad.EntityConfiguration?.TalkerConfiguration;
                    {
                        if (talkerCfg is not null && talkerCfg.ChannelMappings is not null)
                            talkerCfg.ChannelMappings = null;
                    }
                }

                _loadEntityDataStateMachine.ApplyEntityData(key, entityToLoad);                
            }

            _loadEntityDataStateMachine.StartProcessing();
        }

        /// <summary>
        /// Sends a request to the entity to start a firmware transfer
        /// </summary>
        /// <param name="progressHandle"> contains the current progress value, will be called multiple times during transfer.</param>
        public Task PerformFirmwareUpgrade(UInt64 entityId, Byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default)
        {
            // Picks the first controller whose copy of the entity has a firmware upgrade
            // descriptor. An entity that is discovered but has no descriptor on any controller
            // also raises EntityNotFoundException.
            foreach (var controller in _controllers)
            {
                var device = controller.GetEntity(entityId);
                if (device?.FirmwareUpgrade is not null)
                {
                    return controller.PerformFirmwareUpgrade(entityId, device.FirmwareUpgrade, bytes, progressHandle, cancellationToken);
                }
            }
            throw new EntityNotFoundException(entityId);
        }

        public void SetEntityConfiguration(UInt64 entityId, IEntityConfiguration entityConfiguration, Action? appliedCallback = null)
        {
            _logger.Info($"SetEntityConfiguration {Utils.EntityIdToHex(entityId)} {entityConfiguration}");
            // Only the first controller that knows the entity receives the configuration. When
            // none does, the call returns without sending anything or throwing.
            foreach (var controller in _controllers)
            {
                var entity = controller.GetEntity(entityId);
                if (entity is not null)
                {
                    controller.SetEntityConfiguration(entityId, entityConfiguration, appliedCallback);
                    break;
                }
            }
        }

        public void ResetEntityConfiguration(UInt64 entityId)
        {
            // Sent to every controller, including those that never discovered the entity.
            foreach (var controller in _controllers)
            {
                controller.ResetEntityConfiguration(entityId);
            }
        }

        private void SetClockDomainReference(IAvdeccEntity reference, IAvdeccEntity follower, UInt16 domainIndex)
        {
            _logger.Info($"SetClockDomainReference {Utils.EntityIdToHex(follower.EntityId)}: {Utils.EntityIdToHex(reference.EntityId)}:");
            if (reference.EntityId != follower.EntityId)
            {
                // Uses the first interface each side was discovered on. A redundant follower is
                // moved to the reference's interface so that both CRF streams are on the same
                // network. For example, a follower first seen on 1 with a reference on 0 uses 0.
                // First throws if an entity lists no discovered interface.
                UInt16 followerAvbInterface = follower.DiscoveredInterfaces.First();
                UInt16 referenceAvbInterface = reference.DiscoveredInterfaces.First();
                if (follower.IsRedundant && followerAvbInterface != referenceAvbInterface)
                {
                    followerAvbInterface = referenceAvbInterface;
                }

                var outputStreamCRF = reference.OutputStreams.FirstOrDefault(s => s.AvbInterfaceIndex == referenceAvbInterface && Utils.IsCRFStream(s));
                var inputStreamCRF = follower.InputStreams.FirstOrDefault(s => s.AvbInterfaceIndex == followerAvbInterface && Utils.IsCRFStream(s));                
                // A missing reference CRF output is logged and the follower is skipped. A missing
                // follower CRF input is skipped with no log.
                if (outputStreamCRF is null)
                {
                    _logger.Error($"Could not find CRF stream for reference {Utils.EntityIdToHex(reference.EntityId)} on AvbInterface {referenceAvbInterface}");
                    return;
                }

                if (inputStreamCRF is not null)
                {
                    var newConnection = new AvdeccConnection(follower.EntityId, inputStreamCRF.Index, reference.EntityId, outputStreamCRF.Index);
                    var configuration = GetCurrentEntityConfiguration(follower);
                    // Built from the stored connections, so the CRF binding replaces any existing
                    // connection on that input and its sibling.
                    configuration.ListenerConfiguration = CreateBindListenerConfiguration(GetCurrentListenerConfiguration(follower.EntityId), newConnection);
                    // The follower's first clock domain must offer a stream clock source on the
                    // CRF input index. First throws InvalidOperationException if none matches.
                    configuration.ClockSource = follower.ClockDomains.First().ClockSources.First(cs => cs is StreamClockSource scs && scs.StreamIndex == inputStreamCRF.Index);

                    var connections = string.Join("\n", configuration.ListenerConfiguration.Connections.ToList().ConvertAll(c => $"  {c.ListenerStreamIndex} < {Utils.EntityIdToHex(c.TalkerEntityId)} {c.TalkerStreamIndex} {c.Status}"));
                    _logger.Info($"BIND SetClockDomainLeader {Utils.EntityIdToHex(newConnection.ListenerEntityId)} {inputStreamCRF.Index}\nConnections:\n{connections}");

                    SetEntityConfiguration(follower.EntityId, configuration);
                }
            }

        }

        private void ThrowIfAnyEntityNotFound(List<UInt64> entityIdList)
        {
            foreach (var id in entityIdList)
            {
                if (GetEntity(id) is null)
                {
                    throw new EntityNotFoundException(id);
                }
            }
        }        

        public void RemoveStreamPortInputAudioMappings(List<UInt64> entityIdList, List<RelativeChannelMapping> mappings)
        {
            _logger.Debug($"RemoveStreamPortInput {String.Join(", ", entityIdList.Select(id => Utils.EntityIdToHex(id)))} {mappings}");
            // All ids are checked before any configuration is sent.
            ThrowIfAnyEntityNotFound(entityIdList);

            foreach (var entityId in entityIdList)
            {
                var entity = GetEntity(entityId);

                var configuration = GetCurrentEntityConfiguration(entity!);

                foreach (var mapping in mappings)
                {
                    // remove a mapping if any exist
                    var foundChannelMapping = configuration.ListenerConfiguration!.ChannelMappings.FirstOrDefault(m => m.ClusterIndex == mapping.ClusterIndex);
                    _debugLogger?.DebugLog(entityId, $"RemoveStreamPortInput {foundChannelMapping}");
                    if (foundChannelMapping is not null)
                    {
                        configuration.ListenerConfiguration!.ChannelMappings.Remove(foundChannelMapping);
                    }
                }

                SetEntityConfiguration(entityId, configuration);
            }
        }

        public void AddStreamPortInputAudioMappings(List<UInt64> entityIdList, List<RelativeChannelMapping> mappings)
        {
            _logger.Debug($"AddStreamPortInput {String.Join(", ", entityIdList.Select(id => Utils.EntityIdToHex(id)))} {mappings}");
            ThrowIfAnyEntityNotFound(entityIdList);

            // Entities that are not listeners are skipped silently, unlike in
            // RemoveStreamPortInputAudioMappings.
            foreach (var entityId in entityIdList)
            {
                var entity = GetEntity(entityId);

                var configuration = GetCurrentEntityConfiguration(entity!);

                var listenerConfiguration = configuration.ListenerConfiguration;
                if (listenerConfiguration is not null)
                {
                    foreach (var mapping in mappings)
                    {
                        // Remove a mapping if any exist
                        var foundChannelMapping = listenerConfiguration.ChannelMappings.FirstOrDefault(m => m.ClusterIndex == mapping.ClusterIndex);
                        if (foundChannelMapping is not null)
                        {
                            listenerConfiguration.ChannelMappings.Remove(foundChannelMapping);
                        }
                        // Add a mapping if cluster is found at device
                        var audioCluster = _audioClusterDataStore.GetInputAudioClusterByGlobalIndex(entityId, (UInt32)mapping.ClusterIndex);
                        if (audioCluster is not null)
                        {
                            _debugLogger?.DebugLog(entityId, $"AddStreamPortInputAudioMappings {mapping}");
                            listenerConfiguration.ChannelMappings.Add(new ChannelMapping(mapping, audioCluster.AvbIndex));
                        }
                    }

                    SetEntityConfiguration(entityId, configuration);
                }
            }
        }

        public void SetStreamPortOutputAudioMappings(UInt64 entityId, IEnumerable<RelativeChannelMapping> mappings)
        {
            // Any lock kept by RequestExclusiveAccess is released before the mappings are sent.
            // The Select is lazy and is evaluated by the inner controller, and each cluster lookup
            // assumes the cluster exists.
            PerformActionForDiscoveredEntity(entityId, (ctrl, entity) =>
            {
                ReleaseExclusiveAccess(entityId);
                _debugLogger?.DebugLog(entityId, "SetStreamPortOutputAudioMappings");
                ctrl.SetStreamPortOutputAudioMappings(entityId, mappings.Select(m =>
                {
                    var audioCluster = _audioClusterDataStore.GetOutputAudioClusterByGlobalIndex(entityId, (UInt32)m.ClusterIndex)!;
                    return new ChannelMapping(m, audioCluster.AvbIndex);
                }));                
            });
        }

        private Boolean DeviceRequireChangeOfSamplingRate(IAvdeccEntity device, UInt32 samplingRate)
        {            
            // Only the first audio unit is checked, so the device must have at least one.
            var audioUnit = device.AudioUnits[0];
            // A rate the audio unit does not list never requires a change here. The output formats
            // can still require one.
            bool samplingRateShouldBeChanged = audioUnit.SampleRates.Contains(samplingRate) && audioUnit.CurrentFrequency != samplingRate;

            var currentFormats = _streamInfoDataStore.GetOutputStreamFormats(device.EntityId);
            bool outputFormatShouldBeChanged = device.OutputStreams.Any(stream => 
                StreamOutputFormatChangeRequired(samplingRate, currentFormats[stream.Index], stream.Formats));

            // The non-short-circuit | evaluates both checks. Either one being true is enough to
            // unbind and reconfigure the device.
            return samplingRateShouldBeChanged | outputFormatShouldBeChanged;
        }

        /// <summary>
        /// Streams that support any audio format are judged by their AAF rate. For example, current
        /// AAF at 44100 with 48000 requested returns true, and a current format that is not AAF
        /// returns true too. Streams that support CRF but no audio format need the exact CRF format
        /// for the rate. Streams that support neither never change.
        /// </summary>
        private Boolean StreamOutputFormatChangeRequired(UInt32 samplingRate, UInt64 currentFormat, IEnumerable<UInt64> supportedFormats)
        {
            // check whether the AAF format uses the same sampling rate as requested, if not, needs an update
            if (supportedFormats.Any(Utils.IsAudioFormat))
            {
                return !StreamFormatHelper.IsAAF(currentFormat) || StreamFormatHelper.GetAAFSamplingRate(currentFormat) != samplingRate;
            }
            // check whether the CRF format uses the same sampling rate as requested, if not, needs an update
            else if (supportedFormats.Any(Utils.IsCRFFormat))
            {
                return !Utils.IsCRFFormat(currentFormat) || StreamFormatHelper.CRFFormatFromSamplingRate(samplingRate) != currentFormat;
            }
            return false;
        }

        /// <summary>
        /// Requests the entities to switch to a new sampling frequency.
        /// </summary>
        public void SetSamplingRates(Dictionary<UInt64, UInt32> samplingRates, Boolean restoreConnections)
        {
            var samplingRatesList = String.Join(", ", samplingRates.Select(kvp => $"{Utils.EntityIdToHex(kvp.Key)}: {kvp.Value}kHz"));
            _logger.Debug($"SetSamplingRates {samplingRatesList} restoreConnections={restoreConnections}");

            // Non-Calvetro and undiscovered entities are dropped silently. This query is lazy and is
            // evaluated again on each enumeration.
            IEnumerable<IAvdeccEntity> requestedEntities = GetDiscoveredAvdeccEntities().Where(e => e.Calvetro != CalvetroConformance.NonCalvetro && samplingRates.Keys.Contains(e.EntityId));
            IEnumerable<IAvdeccConnection> connections = Array.Empty<IAvdeccConnection>();

            // 1. perform locking of all entities
            // 2. perform setup
            // 3. perform unlocking
            try
            {
                // All requested entities are locked for the whole unbind-and-reconfigure step.
                // Passing false means even a single entity is locked.
                PerformOnLockedEntities(requestedEntities.Select(e => e.EntityId), () =>
                {
                    _logger.Info($"SetSamplingRate - unbind");
                    var entitiesToUnbind = requestedEntities.Where(e => DeviceRequireChangeOfSamplingRate(e, samplingRates[e.EntityId]));
                    connections = UnbindEntities(entitiesToUnbind);
                    foreach (var entity in entitiesToUnbind)
                    {
                        var samplingRate = samplingRates[entity.EntityId];

                        var outputStreamFormats = _streamInfoDataStore.GetOutputStreamFormats(entity.EntityId);
                        // forbid "break connection" for streams with proper format
                        // in those cases the connections might be restored implicitly by Avdecc

                        _logger.Info($"SetSamplingRate - set AudioUnit SR ({samplingRate}) and Stream_output formats ");
                        _debugLogger?.DebugLog(entity.EntityId, $"SetSamplingRate");
                        var newCRFFormat = StreamFormatHelper.CRFFormatFromSamplingRate(samplingRate);
                        foreach (var crfStreamOutput in entity.OutputStreams.Where(Utils.IsCRFStream))
                        {
                            if (outputStreamFormats[crfStreamOutput.Index] != newCRFFormat && !crfStreamOutput.Formats.Contains(newCRFFormat))
                            {
                                // Connections from a CRF output whose new format it does not
                                // support are filtered out, so they are not restored. Each Where
                                // wraps the previous sequence and is evaluated only at ToList in
                                // the finally block.
                                connections = connections.Where(c => c.TalkerEntityId != entity.EntityId || c.TalkerStreamIndex != crfStreamOutput.Index);
                            }
                        }

                        SetSamplingRateAndOutStreamFormat(samplingRate, entity, outputStreamFormats);
                    }
                },false);
            }            
            finally
            {
                // Restores in the finally block, so connections collected before a failure are
                // re-sent. If the failure came before UnbindEntities, the list is still empty.
                if (restoreConnections)
                {
                    RestoreConnections(connections.ToList());
                }
            }
        }

        public void SetSamplingRate(UInt32 samplingRate, IEnumerable<UInt64> entityIdList)
        {
            _logger.Info($"SetSamplingRate {samplingRate}");
            // Applies one rate to every listed entity and always restores connections. Ids are
            // used as dictionary keys, so a duplicate id throws.
            SetSamplingRates(entityIdList.ToDictionary(e => e, e => samplingRate), true);
        }

        private void SetSamplingRateAndOutStreamFormat(UInt32 samplingRate, IAvdeccEntity entity, IDictionary<ushort, ulong> currentOutputStreamFormats)
        {
            // aecpdu for setting sampling rate for audio unit
            var audioUnit = entity.AudioUnits[0];
            // The audio unit rate is set only when it differs, the unit has no input sample rate
            // converter, and the rate is supported.
            if (audioUnit.CurrentFrequency != samplingRate && !audioUnit.SupportsSamplingRateConverterForInput && audioUnit.SampleRates.Contains(samplingRate))
                PerformActionForDiscoveredEntity(entity.EntityId, (ctrl, _) => ctrl.SetAudioUnitSamplingRate(entity.EntityId, 0, samplingRate));

            // set output streams formats
            var changedStreamOutputs = new HashSet<UInt16>();
            // For physical devices a stream is skipped once one of its siblings has been changed
            // in this call, so each redundant pair gets one format request. Virtual entities get a
            // request for every stream.
            foreach (var streamOutput in entity.OutputStreams.Where(s => StreamOutputFormatChangeRequired(samplingRate, currentOutputStreamFormats[s.Index], s.Formats)))
            {
                // only execute the primary part of possible redundant streams but in the later apply the same format also to redundant sibling stream
                if (!entity.IsVirtual)
                {
                    if (streamOutput.RedundantStreamIndexes.Any(index => changedStreamOutputs.Contains(index)))
                    {
                        continue;
                    }
                }

                PerformActionForDiscoveredEntity(entity.EntityId, (ctrl, _) =>
                {
                    // there are some AAF stream formats which support multiple sampling rates, eg. 100, 150, 200, 250, 300, 400 samples for 48kHz. Try to find any which supports our new sampling rate while keeping the old AAF format if possible
                    var compatibleAafFormat = StreamFormatHelper.FindStreamFormatMatchingSampleRate(streamOutput.Formats, samplingRate, currentOutputStreamFormats[streamOutput.Index]);
                    ctrl.SetOutputStreamFormat(entity.EntityId, streamOutput.Index, compatibleAafFormat);
                });

                changedStreamOutputs.Add(streamOutput.Index);
            }
        }

        private List<IAvdeccConnection> UnbindEntities(IEnumerable<IAvdeccEntity> entitiesToUnbind)
        {
            var connections = new List<IAvdeccConnection>();

            foreach (var entityId in entitiesToUnbind.Select(e => e.EntityId))
            {
                // Each entity is unbound through the first controller that has it, and every
                // connection it returns is kept for restoring later.
                PerformActionForDiscoveredEntity(entityId, (ctrl, _) =>
                {
                    // collect connections, UnbindAllStreams can return both completed and in progress, do not check the statuses
                    connections.AddRange(ctrl.UnbindAllStreams(entityId, true));
                });
            }

            return connections;
        }

        private void RestoreConnections(List<IAvdeccConnection> connections)
        {
            // Connections are grouped by listener so that each device gets one configuration with
            // all of its restored connections.
            var entityIdToConnections = new Dictionary<UInt64, List<IAvdeccConnection>>();
            foreach (var connection in connections)
            {
                if (!entityIdToConnections.TryGetValue(connection.ListenerEntityId, out var connectionsForEntity))
                {
                    connectionsForEntity = [];
                    entityIdToConnections[connection.ListenerEntityId] = connectionsForEntity;
                }
                connectionsForEntity.Add(connection);
            }

            foreach (var (entityId, storedConnections) in entityIdToConnections)
            {
                var entity = GetEntity(entityId);
                // Listeners that are no longer discovered are skipped, and their connections are
                // not restored.
                if (entity is not null)
                {
                    var listenerConfig = GetCurrentEntityConfiguration(entity);
                    var channelMappings = new HashSet<ChannelMapping>(_channelMappingsDataStore.GetInputMappingsForEntity(entityId));
                    // The stored connections replace the listener's current connection list. The
                    // current input mappings are kept.
                    listenerConfig.ListenerConfiguration = new ListenerConfiguration(storedConnections, channelMappings);

                    SetEntityConfiguration(entityId, listenerConfig);                    
                }
            }
        }

        public void RequestExclusiveAccess(UInt64 entityId)
        {
            // The lock is taken through the first controller that has the entity. A refused lock
            // is ignored without an exception, and nothing is recorded for it.
            PerformActionForDiscoveredEntity(entityId, (ctrl, _) =>
            {
                if (ctrl.Lock(entityId))
                {
                    _lockingControllersForEntity[entityId] = ctrl;
                }                
            });
        }

        public void ReleaseExclusiveAccess(UInt64 entityId)
        {
            // Does nothing when no lock was recorded for the entity.
            if (_lockingControllersForEntity.Remove(entityId, out var ctrl))
            {
                ctrl.Unlock(entityId);
            }
        }

        /// <summary>
        /// Drop all subscribing requests for entityId since it is not online and will not allow any of them to be lock becouse of timeout
        /// </summary>
        /// <param name="entityId">ID of entity to clear subscribing requests</param>
        private void ResetConfigurationsWhenEntityOffline(UInt64 entityId)
        {
            foreach (var controller in _controllers)
            {
                controller.ResetEntityConfiguration(entityId);
            }
        }

        public void Reboot(UInt64 entityId)
        {
            PerformActionForDiscoveredEntity(entityId, (ctrl, _) => { ctrl.Reboot(entityId); });
        }

        public void Stop()
        {
            foreach (var controller in _controllers)
            {
                controller.SetOffline();
            }
        }

        public void SetDebugLogger(IMessageCenterDebugLogger debugLogger)
        {
            _debugLogger = debugLogger;
        }

        private sealed record EntityPendingOperation(ulong entityId, string name);

        /// <summary>
        /// Adds or removes the entity/name pair, then raises an event carrying the merged snapshot
        /// from GetPendingOperationStates together with the change for this entity.
        /// </summary>
        private void ChangeStateOfPendingOperation(IEnumerable<ulong> entityIds, string name, bool isProcessing)
        {
            foreach (var entityId in entityIds)
            {
                if (isProcessing)
                {                    
                    _pendingOperations.Add(new(entityId, name));
                    PendingOperationStateChanged?.Invoke(this, new(GetPendingOperationStates(), new(entityId, name, PendingOperationState.InProgress)));
                }
                else
                {
                    _pendingOperations.Remove(new(entityId, name));
                    PendingOperationStateChanged?.Invoke(this, new(GetPendingOperationStates(), new(entityId, name, PendingOperationState.None)));
                }
            }
        }

        private void StartPerformOnLockedPendingOperation(UInt64 entityId)
        {
            ChangeStateOfPendingOperation([entityId], _performOnLockedPendingOperationName, true);
        }

        private void StopPerformOnLockedPendingOperation(UInt64 entityId)
        {
            ChangeStateOfPendingOperation([entityId], _performOnLockedPendingOperationName, false);
        }

        public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
        {
            // Starts from the state machine's per-entity states and forces InProgress for any
            // entity with an operation held by this class.
            var result = _loadEntityDataStateMachine.GetPendingOperationStates();
            foreach (var (entityId, _) in _pendingOperations)
            {
                result[entityId] = PendingOperationState.InProgress;
            }
            return result;
        }

        public PendingOperationState GetPendingOperationState(UInt64 id)
        {
            // An operation held by this class takes precedence over whatever the state machine
            // reports for the id.
            if (!_pendingOperations.Any(op => op.entityId == id))
            {
                return _loadEntityDataStateMachine.GetPendingOperationState(id);
            }
            return PendingOperationState.InProgress;
        }

        public void SetSystemId(UInt64 entityId, UInt64 newId, String newName)
        {
            PerformActionForDiscoveredEntity(entityId, (ctrl, _) => { ctrl.SetSystemId(entityId, newId, newName); });
        }

        public void UpdateClockDomainState(IAvdeccEntity d, ClockDomainState clockDomainState)
        {
            var prevState = d.ClockDomainState;
            if (d.ClockDomainState != clockDomainState)
            {
                d.ClockDomainState = clockDomainState;
                // The state is stored either way. The event is suppressed when the previous leader
                // state was Unknown.
                if (prevState.LeaderState != ClockDomainLeaderState.Unknown)  // ignore the very first notification
                    EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(d, nameof(IAvdeccEntity.ClockDomainState)));
            }
        }

        public void SetNonCalvetro(UInt64 entityId)
        {
            var entity = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);
            // Only entities that implement IDebugAvdeccEntity can be marked. For any other
            // discovered entity the call does nothing and raises no event.
            if (entity is IDebugAvdeccEntity debugEntity)
            {
                debugEntity.SetCalvetroNonCompilant();

                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(entity, nameof(IAvdeccEntity.Calvetro)));
            }            
        }
    }
}
