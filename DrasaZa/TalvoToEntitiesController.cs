/*
 * Puts one wrapped native controller behind the service interfaces. The constructor registers a
 * set of data stores and providers as observers of that controller, and the class re-raises the
 * entities data store's entity and remote-controller events as its own. Most entity commands run
 * through the pending-operation aggregator under an operation name and entity id, and then call
 * the wrapped controller. Entity configurations are kept per entity, so that when the automation
 * observer reports a configuration blocked by offline talkers, the affected listener connections
 * are dropped and the rest is reapplied. Dispose detaches what the constructor attached and
 * disposes the controller.
 */
using ControllerService;
using System;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using System.Collections.Generic;
using ControllerServiceModel.Datastore.Model;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using ControllerServiceModel.Exceptions;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;
using System.Linq.Expressions;

namespace DrasaZa
{
    public class TalvoToEntitiesController : IAvdeccEntitiesController, IOnlineStatus, IAvdeccEntitiesDataStore, IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Holds the LaControllerSafe wrapper built in the constructor, not the controller passed
        /// in, so every call below goes through that wrapper.
        /// </summary>
        private readonly ILaController _controller;

        private readonly TalvoToEntitiesDataStore _entitiesDataStore;
        private readonly TalvoToStreamInfoProvider _streamInfoProvider;
        /// <summary>
        /// Receives automation (entity configuration) notifications from the controller; its
        /// blocked-state and applied events drive the reapply logic and the applied callbacks
        /// below, and it is also subscribed to the pending-operation aggregator.
        /// </summary>
        private readonly LaAutomationControllerObserver _configurationObserver = new LaAutomationControllerObserver();
        private readonly TalvoToConnectionsProvider _connectionsProvider = new TalvoToConnectionsProvider();
        private readonly LaAudioClusterDataStore _audioClusterDataStore = new LaAudioClusterDataStore();
        private readonly TalvoToCountersDatastore _countersDataStore = new TalvoToCountersDatastore();
        private readonly TalvoToChannelMappingsDataStore _channelMappingsDataStore = new TalvoToChannelMappingsDataStore();
        private readonly LaAvbInterfaceInfoProvider _avbInterfaceInfoProvider = new LaAvbInterfaceInfoProvider();
        private readonly PendingOperationProviderAgregator _pendingOperationProvider = new PendingOperationProviderAgregator();

        /// <summary>
        /// Plain dictionary, written from the callers of SetEntityConfiguration and from the
        /// Task.Run in the blocked-state handler, so every access takes a lock on it.
        /// </summary>
        private readonly Dictionary<UInt64, IEntityConfiguration> _lastConfiguration = new Dictionary<UInt64, IEntityConfiguration>();
        /// <summary>
        /// Holds at most one callback per entity: SetEntityConfiguration adds with TryAdd, so a
        /// second callback for an entity that still has one waiting is not stored.
        /// HandleEntityConfigurationApplied removes the entry before invoking it, so each stored
        /// callback runs at most once.
        /// </summary>
        private readonly ConcurrentDictionary<UInt64, Action> _configurationAppliedCallbacks = new ConcurrentDictionary<UInt64, Action>();
        #endregion

        #region Constructors
        public TalvoToEntitiesController(LaController controller, IFeatureFlagsService featureFlags)
        {
            _entitiesDataStore = new TalvoToEntitiesDataStore(featureFlags);
            _streamInfoProvider = new TalvoToStreamInfoProvider();

            _controller = new LaControllerSafe(controller);
            
            // These handlers are attached before the observers are registered at the end of the
            // constructor, so notifications that follow registration already reach them.
            _entitiesDataStore.EntityDiscovered += OnEntityDiscovered;
            _entitiesDataStore.EntityOffline += OnEntityOffline;
            _entitiesDataStore.EntityUpdated += OnEntityUpdated;
            _entitiesDataStore.RemoteControllerOnline += OnRemoteControllerOnline;
            _entitiesDataStore.RemoteControllerOffline += OnRemoteControllerOffline;
            _pendingOperationProvider.Subscribe(_configurationObserver);
            _configurationObserver.EntityConfigurationBlockedStateChanged += HandleEntityConfigurationBlockedStateChanged;
            _configurationObserver.EntityConfigurationApplied += HandleEntityConfigurationApplied;
            
            // Each store or provider gets notifications from the controller and keeps its own
            // view; the properties below hand out these same instances.
            _controller.RegisterObserver(_entitiesDataStore);
            _controller.RegisterObserver(_connectionsProvider);
            _controller.RegisterObserver(_channelMappingsDataStore);
            _controller.RegisterObserver(_streamInfoProvider);
            _controller.RegisterObserver(_audioClusterDataStore);
            _controller.RegisterObserver(_countersDataStore);
            _controller.RegisterObserver(_avbInterfaceInfoProvider);
            _controller.RegisterAutomationObserver(_configurationObserver);
        }
        #endregion

        #region IAvdeccEntitiesController

        public ushort ProgId { get => _controller.ProgId; }
        public ulong ControllerEntityId { get => _controller.ControllerEntityId; }

        public IAvdeccEntitiesDataStore AvdeccEntitiesDataStore { get => _entitiesDataStore; }
        public IAvdeccConnectionsProvider ConnectionProvider { get => _connectionsProvider; }
        public IChannelMappingsDataStore ChannelMappingsDataStore { get => _channelMappingsDataStore; }
        public IAvdeccStreamInfoProvider StreamInfoProvider { get => _streamInfoProvider; }
        public IAudioClusterDataStore AudioClusterDataStore { get => _audioClusterDataStore; }
        public IAvdeccCountersDataStore CountersDataStore { get => _countersDataStore; }
        public IAvbInterfaceInfoProvider AvbInterfaceInfoProvider { get => _avbInterfaceInfoProvider; }
        public IPendingOperationProvider PendingOperationProvider { get => _pendingOperationProvider; }

        /// <summary>
        /// The On... handlers re-raise the data store's events with this controller as sender; the
        /// null-conditional call skips the raise when nobody has subscribed.
        /// </summary>
        private void OnEntityUpdated(object sender, EntityUpdatedEventArgs e)
        {
            EntityUpdated?.Invoke(this, e);
        }

        private void OnEntityOffline(object sender, EntityOfflineEventArgs e)
        {
            EntityOffline?.Invoke(this, e);
        }

        private void OnEntityDiscovered(object sender, IAvdeccEntity e)
        {
            EntityDiscovered?.Invoke(this, e);
        }

        private void OnRemoteControllerOnline(object sender, AvdeccController controller)
        {
            RemoteControllerOnline?.Invoke(this, controller);
        }
        
        private void OnRemoteControllerOffline(object sender, UInt64 entityId)
        {
            RemoteControllerOffline?.Invoke(this, entityId);
        }

        /// <inheritdoc />
        public event EventHandler<IAvdeccEntity>? EntityDiscovered;

        /// <inheritdoc />
        public event EventHandler<EntityOfflineEventArgs>? EntityOffline;

        /// <inheritdoc />
        public event EventHandler<EntityUpdatedEventArgs>? EntityUpdated;

        /// <inheritdoc />
        public event EventHandler<AvdeccController>? RemoteControllerOnline;

        /// <inheritdoc />
        public event EventHandler<UInt64>? RemoteControllerOffline;

        public ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities()
        {
            return _entitiesDataStore.GetDiscoveredAvdeccEntities();
        }

        public ReadOnlyDictionary<ulong, AvdeccController> GetRemoteControllers()
        {
            return _entitiesDataStore.GetRemoteControllers();
        }

        public IAvdeccEntity? GetEntity(UInt64 entityId)
        {
            return _entitiesDataStore.GetEntity(entityId);
        }

        /// <summary>
        /// Reports false once Dispose has run, without asking the disposed controller.
        /// </summary>
        public bool IsOnline { get => !_disposedValue && _controller.IsOnline; }

        public void SetOffline()
        {
            _controller.SetOffline();
        }

        public void SetOnline(string interfaceId)
        {
            _controller.SetOnline(interfaceId);
        }

        /// <summary>
        /// Silently does nothing when the entity id is not in the entities data store.
        /// </summary>
        public void SetName(UInt64 entityId, string name)
        {
            _pendingOperationProvider.Run("setName", entityId, () =>
            {
                var entity = GetEntity(entityId);
                if (entity != null)
                {
                    _controller.SetName(entityId, name);
                }
            });
        }

        public void Identify(UInt64 entityId, Int64 durationMS)
        {
            _pendingOperationProvider.Run("Identify", entityId, () =>
            {
                var entity = GetEntity(entityId);
                if (entity != null)
                {
                    _controller.Identify(entityId, durationMS);
                    // For a virtual entity, the data store is also asked to mock the identify
                    // after the controller call.
                    if (entity.IsVirtual && entity is AvdeccEntity virtualEntity)
                    {                        
                        _entitiesDataStore.TriggerMockIdentify(virtualEntity, durationMS);
                    }
                }
            });
        }

        public void SetClockSource(UInt64 entityId, UInt16 clockDomainIndex, UInt16 clockSourceIndex)
        {
            _pendingOperationProvider.Run("SetClockSource", entityId, () =>
            {
                var entity = GetEntity(entityId);
                if (entity != null)
                {
                    _controller.SetClockSource(entityId, clockDomainIndex, clockSourceIndex);
                }
            });
        }

        public void SetConfiguration(UInt64 entityId, UInt16 configurationIndex)
        {
            _pendingOperationProvider.Run("SetConfiguration", entityId, () =>
            {
                var entity = GetEntity(entityId);
                if(entity != null)
                {
                    // An unknown configuration index throws inside the pending operation, while an
                    // unknown entity is ignored.
                    if (!entity.Configurations.ContainsKey(configurationIndex))
                    {
                        throw new EntityConfigurationNotFoundException($"Configuration with index {configurationIndex} does not exist");
                    }
                    // Any automation configuration on the entity is reset before the configuration
                    // index is switched.
                    _controller.ResetEntityConfiguration(entityId);
                    _controller.SetConfiguration(entityId, configurationIndex);
                }
            });
        }

        /// <summary>
        /// Unlike the commands above, Lock and Unlock make no data-store check and return the
        /// controller's result through the aggregator.
        /// </summary>
        public bool Lock(UInt64 entityId)
        {
            return _pendingOperationProvider.Run("Lock", entityId, () =>
            {
                return _controller.Lock(entityId);
            });
        }

        public bool Unlock(UInt64 entityId)
        {
            return _pendingOperationProvider.Run("Unlock", entityId, () =>
            {
                return _controller.Unlock(entityId);
            });
        }

        /// <summary>
        /// Stores the configuration under the lock before handing its converted form to the
        /// controller, so the blocked-state handler can find it and reapply it.
        /// </summary>
        public void SetEntityConfiguration(UInt64 entityId, IEntityConfiguration configuration, Action callback = null)
        {
            lock (_lastConfiguration)
            {
                _lastConfiguration[entityId] = configuration;
            }
            // A null callback leaves any callback already waiting for this entity in place.
            if (callback != null)
            {
                _configurationAppliedCallbacks.TryAdd(entityId, callback);
            }
            _controller.SetEntityConfiguration(entityId, ConfigurationConverter.Convert(configuration));
        }

        public void ResetEntityConfiguration(UInt64 entityId)
        {
            // Acts only when the controller reports a configuration status other than None;
            // otherwise the stored configuration, if any, is kept.
            if (_controller.GetEntityConfigurationStatus(entityId) != la.atdeccAutomation.EntityConfiguration.Status.None)
            {
                lock (_lastConfiguration)
                {
                    // Dropping the stored copy stops HandleEntityConfigurationBlockedStateChanged
                    // from reapplying it.
                    _lastConfiguration.Remove(entityId);
                }
                _controller.ResetEntityConfiguration(entityId);
                // Reports the None status to the automation observer directly, as if it had come
                // from the controller.
                _configurationObserver.onEntityConfigurationStatusChanged(new la.avdecc.UniqueIdentifier(entityId), la.atdeccAutomation.EntityConfiguration.Status.None);
            }
        }

        /// <summary>
        /// The stream, mapping, sampling-rate and format setters go straight to the controller,
        /// without the entity check that the earlier commands make.
        /// </summary>
        public void SetInputStreamName(UInt64 entityId, UInt16 streamIndex, string name)
        {
            _pendingOperationProvider.Run("SetInputStreamName", entityId, () =>
            {
                _controller.SetInputStreamName(entityId, streamIndex, name);
            });
        }

        public void SetOutputStreamName(UInt64 entityId, UInt16 streamIndex, string name)
        {
            _pendingOperationProvider.Run("SetOutputStreamName", entityId, () =>
            {
                _controller.SetOutputStreamName(entityId, streamIndex, name);
            });
        }

        public void SetInputAudioClusterName(UInt64 entityId, UInt16 clusterIndex, string newName)
        {
            _pendingOperationProvider.Run("SetInputAudioClusterName", entityId, () =>
            {
                // clusterIndex is matched against GlobalIndex, and the controller receives the
                // cluster's AvbIndex instead; an index with no matching cluster does nothing.
                var cluster = _audioClusterDataStore.GetInputAudioClusterNames(entityId).Find(c => c.GlobalIndex == clusterIndex);
                if (cluster != null)
                {
                    _controller.SetAudioClusterName(entityId, cluster.AvbIndex, newName);
                }
            });
        }

        public void SetOutputAudioClusterName(UInt64 entityId, UInt16 clusterIndex, string newName)
        {
            _pendingOperationProvider.Run("SetOutputAudioClusterName", entityId, () =>
            {
                var cluster = _audioClusterDataStore.GetOutputAudioClusterNames(entityId).Find(c => c.GlobalIndex == clusterIndex);

                if (cluster != null)
                {
                    _controller.SetAudioClusterName(entityId, cluster.AvbIndex, newName);
                }
            });
        }

        public void SetStreamPortOutputAudioMappings(UInt64 entityId, IEnumerable<ChannelMapping> mappings)
        {
            _pendingOperationProvider.Run("SetStreamPortOutputAudioMappings", entityId, () =>
            {
                _controller.SetStreamPortOutputAudioMappings(entityId, mappings);
            });
        }

        public VirtualEntityLoadResult LoadVirtualEntities(string path, bool binary)
        {
            return _controller.LoadVirtualEntities(path, binary);
        }

        public bool LoadVirtualEntity(string path, bool binary)
        {
            return _controller.LoadVirtualEntity(path, binary);
        }

        public void LoadEntityFromEntityModelFile(string fileName, UInt16 numberOfEntities, string entityName, UInt32 configurationIndex, UInt32? startIndex)
        {
            // Passes 0 as the entity id because this operation creates entities rather than
            // targeting an existing one.
            _pendingOperationProvider.Run("loadEntityFromModel", 0, () =>
            {
                _controller.LoadEntityFromEntityModelFile(fileName, numberOfEntities, entityName, configurationIndex, startIndex);
            });
        }

        public void UnloadVirtualEntity(UInt64 entityId)
        {
            _controller.UnloadVirtualEntity(entityId);
        }

        public bool ExportFullNetworkState(string path, bool binary)
        {
            return _controller.ExportFullNetworkState(path, binary);
        }

        public IEnumerable<IAvdeccConnection> UnbindAllStreams(UInt64 entityId, bool waitForUnbind = true)
        {
            // Returns whatever connections the controller reports for the unbind; waitForUnbind is
            // passed straight through.
            return _pendingOperationProvider.Run("UnbindAllStreams", entityId, () =>
            {
                return _controller.UnbindAllStreams(entityId, waitForUnbind);
            });
        }

        public void SetAudioUnitSamplingRate(UInt64 entityId, UInt16 audioUnitIndex, UInt32 samplingRate)
        {
            _pendingOperationProvider.Run("SetAudioUnitSamplingRate", entityId, () =>
            {
                _controller.SetAudioUnitSamplingRate(entityId, audioUnitIndex, samplingRate);
            });
        }

        public Task PerformFirmwareUpgrade(UInt64 entityId, FirmwareUpgradeMemoryObject descriptor, byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default)
        {
            var entity = GetEntity(entityId);
            // Virtual entities get a simulated upgrade. A real entity goes to the controller, and
            // so does an id not in the store, because entity is null and the comparison is false.
            if (entity?.IsVirtual == true)
            {
                return RunMockedFirmwareUpdate(progressHandle, cancellationToken);
            }
            else
            {
                return _controller.PerformFirmwareUpgrade(entityId, descriptor, bytes, progressHandle, cancellationToken);
            }
        }

        public void SetOutputStreamFormat(UInt64 entityId, UInt16 index, ulong streamFormat)
        {
            _pendingOperationProvider.Run("SetOutputStreamFormat", entityId, () =>
            {
                _controller.SetOutputStreamFormat(entityId, index, streamFormat);
            });
        }

        public void Reboot(ulong entityId)
        {
            // Called directly, outside the aggregator and without an entity check.
            _controller.Reboot(entityId);
        }

        public void SetSystemId(ulong entityId, UInt64 newId, string newName)
        {
            // Runs outside the aggregator and checks up front: an unknown id throws
            // EntityNotFoundException, and an entity whose SystemId is not supported throws
            // InvalidOperationException.
            var entity = _entitiesDataStore.GetEntity(entityId);
            if (entity == null)
            {
                throw new EntityNotFoundException(entityId);
            }
            if (!entity.SystemId.IsSupported)
            {
                throw new InvalidOperationException("SystemId not supported");
            }
            _controller.SetSystemId(entityId,newId,newName);
        }
        #endregion

        #region IAvdeccEntityActionWELRILIX
        public void SetDebugLogger(IMessageCenterDebugLogger logger)
        {
            _configurationObserver.SetDebugLogger(logger);
        }
        #endregion

        #region IAvdeccEntitiesLoadPreload

        public PreloadEntitiesResult PreloadEntities(string tempPath)
        {
            return _controller.PreloadEntities(tempPath);
        }

        #endregion

        /// <summary>
        /// Called by the automation observer. The config read here is the same instance stored in
        /// _lastConfiguration, so removing connections from it also changes the stored
        /// configuration.
        /// </summary>
        private void HandleEntityConfigurationBlockedStateChanged(object sender, EntityConfigurationBlockedEvent e)
        {
            IEntityConfiguration? config;
            lock (_lastConfiguration)
            {
                _lastConfiguration.TryGetValue(e.EntityId, out config);
            }
            // Handles only a talker-offline block on an entity that has a stored listener
            // configuration; other reasons are ignored.
            if (e.Reason == EntityConfigurationBlockedReason.TalkerOffline
                && config != null
                && config.ListenerConfiguration != null)
            {
                // The matching connections are first copied into a new list, since removing from
                // Connections while enumerating its Where query would change the collection under
                // the enumerator. Example: with connections from talkers A, B and C and only A
                // pending, the connection from A is removed and those from B and C remain.
                foreach (var connection in new List<IAvdeccConnection>(config.ListenerConfiguration.Connections.Where(c => e.PendingReasonEntities.Contains(c.TalkerEntityId))))
                {
                    config.ListenerConfiguration.Connections.Remove(connection);
                }

                // Reapplies the trimmed configuration on the thread pool rather than inside the
                // observer callback; no callback is passed, so any callback stored earlier for the
                // entity stays in place.
                Task.Run(() => SetEntityConfiguration(e.EntityId, config));
            }
        }

        private void HandleEntityConfigurationApplied(object sender, EntityConfigurationAppliedEvent e)
        {
            // Removing the entry before invoking it ties each stored callback to one applied
            // event.
            if (_configurationAppliedCallbacks.TryRemove(e.EntityId, out var callback))
            {
                callback?.Invoke();
            }
        }
        
        #region IDisposable Support
        private bool _disposedValue;

        /// <summary>
        /// The body runs once and later calls only see _disposedValue set. It detaches the data
        /// store events and the observers that the constructor attached, then disposes the wrapped
        /// controller.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    _entitiesDataStore.EntityDiscovered -= OnEntityDiscovered;
                    _entitiesDataStore.EntityOffline -= OnEntityOffline;
                    _entitiesDataStore.EntityUpdated -= OnEntityUpdated;
                    _entitiesDataStore.RemoteControllerOnline -= OnRemoteControllerOnline;
                    _entitiesDataStore.RemoteControllerOffline -= OnRemoteControllerOffline;
                    _pendingOperationProvider.Unsubscribe(_configurationObserver);
                    _configurationObserver.EntityConfigurationBlockedStateChanged -= HandleEntityConfigurationBlockedStateChanged;

                    _controller.UnregisterObserver(_entitiesDataStore);
                    _controller.UnregisterObserver(_connectionsProvider);
                    _controller.UnregisterObserver(_channelMappingsDataStore);
                    _controller.UnregisterObserver(_streamInfoProvider);
                    _controller.UnregisterObserver(_audioClusterDataStore);
                    _controller.UnregisterObserver(_countersDataStore);
                    _controller.UnregisterObserver(_avbInterfaceInfoProvider);
                    _controller.UnregisterAutomationObserver(_configurationObserver);
                    _controller.Dispose();
                }

                _disposedValue = true;
            }
        }

        /// <summary>
        /// Simulates an upgrade by reporting progress once a second through the pending, uploading
        /// and storing phases, then failing or completing.
        /// </summary>
        private static Task RunMockedFirmwareUpdate(IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken)
        {
            var uploadingTime = TimeSpan.FromSeconds(20);
            var storingTime = TimeSpan.FromSeconds(10);
            var stepDelay = TimeSpan.FromSeconds(1);

            // Turns a step into a percentage of its phase: with 20 s of uploading, step 5 gives 5
            // * 100 / 20 = 25.0, and the last step equals the phase's second count, giving 100.
            static float ConvertIterationNumberToProgress(int iteration, TimeSpan totalTime)
            {
                return (float)(iteration * 100) / totalTime.Seconds;
            }

            return Task.Run(async () =>
            {                
                // Reports Pending at 0, then 21 Uploading steps (i = 0 through 20, one second
                // apart) that rise from 0 to 100 in steps of 5.
                progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Pending, 0.0f));
                for (int i = 0; i <= uploadingTime.TotalSeconds; ++i)
                {
                    // Cancellation is checked before each delay, but the delays take no token, so
                    // a cancel is seen at the next check, up to one step later.
                    cancellationToken.ThrowIfCancellationRequested();
                    await Task.Delay(stepDelay);

                    progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Uploading, ConvertIterationNumberToProgress(i, uploadingTime)));
                }

                // Roughly one run in three takes the failing path during storing.
                var shouldFail = Random.Shared.Next() % 3 == 0;
                // Storing reports 11 steps, rising from 0 to 100 in tens. On a failing run it
                // stops after step 1 (10 percent) with a Failed report at that same value and
                // returns without throwing.
                for (int i = 0; i <= storingTime.TotalSeconds; ++i)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    await Task.Delay(stepDelay);

                    progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Storing, ConvertIterationNumberToProgress(i, storingTime)));

                    if (i == 1 && shouldFail)
                    {
                        await Task.Delay(stepDelay);
                        progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Failed, ConvertIterationNumberToProgress(i, storingTime)));

                        await Task.Delay(stepDelay);
                        return;
                    }
                }

                // A successful run reaches Completed at 100 after about 34 one-second delays.
                await Task.Delay(stepDelay);
                progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Completed, 100));

                await Task.Delay(stepDelay);
                // A cancel that arrives after Completed was reported still ends the task as
                // cancelled.
                cancellationToken.ThrowIfCancellationRequested();
            }, cancellationToken);
        }

        public void Dispose()
        {
            // Repeated calls do nothing further, because of _disposedValue.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
