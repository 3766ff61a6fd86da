/*
 * Wraps an AVDECC controller and its automation layer behind blocking methods for naming,
 * identifying, locking, clocking, configuring, unbinding, loading virtual entities and upgrading
 * firmware. SetOnline registers an executor, creates a virtual controller interface, builds the
 * controller through the subclass's BuildController and hands it to the automation controller;
 * SetOffline tears these down in reverse. Most entity commands send an asynchronous request whose
 * callback logs through a DefaultHandleOutput overload, signals an AutoResetEvent and returns an
 * exception for some failure statuses, which the waiting thread then rethrows. Observers are kept
 * in a list that outlives each controller and is re-registered on every SetOnline.
 */
using System.Reflection;
using ControllerService;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity.model;
using la.avdecc.entity.model.jsonSerializer;
using la.atdeccAutomation;
using NLog;
using ChannelMapping = ControllerServiceModel.Datastore.Model.ChannelMapping;
using EntityConfiguration = la.atdeccAutomation.EntityConfiguration;
using LocalEntity = la.avdecc.entity.LocalEntity;
using StreamOutputCounterValidFlag17221 = la.avdecc.entity.StreamOutputCounterValidFlag17221;
using StreamOutputCounterValidFlagCalvetro12 = la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12;
using StreamOutputCounterValidFlagCalvetroSignalPresence = la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence;
using PreloadEntityInputStreamInfo = ControllerServiceModel.Datastore.Model.PreloadEntityInputStreamInfo;
using PreloadEntityOutputStreamInfo = ControllerServiceModel.Datastore.Model.PreloadEntityOutputStreamInfo;

namespace DrasaZa
{
    /// <summary>
    /// Base for controller front ends: a subclass only supplies BuildController, while this class
    /// owns the executor, the live controller, the automation controller and the observer list
    /// shared across online sessions. It is itself an automation observer and forwards Dispose to
    /// the automation controller.
    /// </summary>
    public abstract class LaController : AutomationController.Observer, IOnlineStatus, ILaController
    {
        private static uint _instance = 0;

        private static readonly NLog.Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Minimum rise in write progress before another WriteMemoryInProgress report. lastProgress
        /// starts at -0.1, so the first callback above 0 reports; after a report at 0.05 the next
        /// one needs more than 0.15.
        /// </summary>
        private const float _firmwareUpgradeProgressStep = 0.1f;

        /// <summary>
        /// Name of the Executor for AVDECC controller
        /// </summary>
        protected string? _executorName;

        /// <summary>
        /// Executor instance required for AVDECC controller
        /// </summary>
        protected ExecutorManager.ExecutorWrapper? _executor;

        /// <summary>
        /// Timeout in milliseconds for the bounded waits: lock, unlock, clock source, stream
        /// disconnect, configuration, sampling rate, stream format, reboot and system ID. Naming,
        /// identify and memory-write waits use WaitOne with no timeout.
        /// </summary>
        private static readonly int _waitTimeoutValueMS = 2000;

        /// <summary>
        /// Created once in the constructor and kept for the object's lifetime; online state, entity
        /// configurations and preloading go through it even while _controller is null.
        /// </summary>
        private readonly AutomationController _automationController;

        /// <summary>
        /// Connection to the AVDECC controller
        /// </summary>
        private Controller? _controller;

        /// <summary>
        /// Wrapped observers that outlive any one controller. SetOnline attaches every entry to the
        /// new controller and SetOffline notifies and detaches them, so observers added while
        /// offline still receive events once online.
        /// </summary>
        private readonly List<SafeControllerObserver> _controllerObservers = [];
        /// <summary>
        /// Recreated on every SetOnline and disposed in SetOffline; it is given the controller's
        /// entity ID right after BuildController returns.
        /// </summary>
        private LaVirtualControllerInterface? _virtualController;
        private readonly IVirtualControllerInterfaceDelegate? _virtualControllerInterfaceDelegate;
        /// <summary>
        /// Optional; when null, fast enumeration and the entity model cache both stay disabled.
        /// </summary>
        private readonly IFeatureFlagsService? _featureFlagsService;

        protected readonly ushort _progId;

        /// <summary>
        /// Subclasses create the concrete controller after the executor for interfaceId is
        /// registered. The tree is passed by ref, so an implementation may replace _controllerTree.
        /// </summary>
        protected abstract Controller BuildController(string interfaceId, LaVirtualControllerInterface virtualController, ref EntityTree model);

        /// <summary>
        /// Put in the observer list by the constructor and handed to each EntityBuilder in
        /// LoadEntityFromEntityModelFile.
        /// </summary>
        private readonly EntitiesModelBuilderProvider _entitiesModelBuilderProvider = new();
        /// <summary>
        /// Describes this controller's own entity and is built before the constructor body runs.
        /// </summary>
        private EntityTree _controllerTree = BuildControllerModelTree();

        /// <summary>
        /// The model builder provider is added to the observer list before any controller exists,
        /// so it is attached by the first SetOnline.
        /// </summary>
        protected LaController(ushort progId, IVirtualControllerInterfaceDelegate? virtualControllerInterfaceFactory, IFeatureFlagsService? featureFlagsService)
        {
            _progId = progId;
            _virtualControllerInterfaceDelegate = virtualControllerInterfaceFactory;
            _featureFlagsService = featureFlagsService;
            _automationController = AutomationController.create();
            RegisterObserver(_entitiesModelBuilderProvider);
        }

        public ushort ProgId => _progId;

        /// <summary>
        /// Check if command queue processing is already started
        /// </summary>
        public bool IsOnline => _automationController.isOnline();

        /// <summary>
        /// Zero while offline, since there is no controller to ask.
        /// </summary>
        public UInt64 ControllerEntityId => _controller?.getControllerEID().getValue() ?? 0;

        /// <summary>
        /// Registers a dispatch-queue executor under a name not yet known to ExecutorManager. The
        /// base name combines the interface string's hash code, which .NET randomizes per process,
        /// with the program ID.
        /// </summary>
        private void CreateExecutor(string interfaceId)
        {
            string executorName = $"ControllerExecutor{interfaceId.GetHashCode()}_{_progId}";
            _executorName = executorName;
            uint instanceCount = 0;
            // Each pass checks the current candidate and, if it is taken, moves to the next
            // suffix: base, then base_0, base_1, and so on. After 16 passes the last candidate,
            // base_15, is checked by the test after the loop.
            for (; instanceCount < 16; instanceCount++)
            {
                if (!ExecutorManager.getInstance().isExecutorRegistered(_executorName))
                {
                    break;
                }

                _executorName = $"{executorName}_{instanceCount}";
            }
            // All 17 candidates were taken: the name is cleared, nothing is registered, and the
            // message reports instanceCount, which is 16 at this point.
            if (ExecutorManager.getInstance().isExecutorRegistered(_executorName))
            {

                _executorName = null;
                throw new AvdeccControllerException(
                    $"We tried to create {instanceCount} executors. You probably do something wrong (Do you create executors without destroy old ones?)");
            }
            // DestroyExecutor later removes the executor by this same _executorName.
            _executor = ExecutorManager.getInstance().registerExecutor(_executorName, ExecutorWithDispatchQueue.create(interfaceId));
        }

        /// <summary>
        /// Does nothing when no executor exists, which is the case if SetOffline runs before
        /// SetOnline or twice in a row.
        /// </summary>
        private void DestroyExecutor()
        {
            if (_executor != null)
            {
                ExecutorManager.getInstance().destroyExecutor(_executorName);
                _executor.Dispose();
                _executor = null;
            }
        }

        /**
         * Stop controller. Destroy controller. Invalidate controller
         */
        public void SetOffline()
        {
            // The automation layer goes offline first, before the controller it drives is
            // disposed.
            _automationController.setOffline(true);
            if (_controller != null)
            {
                // Only observers the controller actually holds are notified and detached; the list
                // keeps all of them for the next SetOnline.
                foreach (var controllerObserver in _controllerObservers.Where(obs => _controller.isObserverRegistered(obs)))
                {
                    controllerObserver.OnControllerOffline();
                    _controller.unregisterObserver(controllerObserver);
                }

                // Disposal order is controller, virtual controller, then executor: the reverse of
                // creation in SetOnline.
                _controller.Dispose();
                _controller = null;
                _virtualController?.Dispose();
                _virtualController = null;
            }

            DestroyExecutor();
        }

        /**
         * Launch the AVDECC controller on interface "interfaceId"
         */
        public void SetOnline(string interfaceId)
        {
            try
            {
                // Creation order is executor, virtual controller, then controller.
                CreateExecutor(interfaceId);
                _virtualController = new LaVirtualControllerInterface(_virtualControllerInterfaceDelegate);
                _controller = BuildController(interfaceId, _virtualController, ref _controllerTree);
                // The virtual controller needs the controller's entity ID, which exists only after
                // BuildController returns.
                _virtualController.ControllerEID = _controller.getControllerEID();

                // Comparing with true turns a missing flags service into "feature off".
                if (_featureFlagsService?.CheckIsFeatureSupported(FeatureFlag.FastEnumeration) == true)
                {
                    _controller.enableFastEnumeration();
                }

                if (_featureFlagsService?.CheckIsFeatureSupported(FeatureFlag.EntityModelCache) == true)
                {
                    _controller.enableEntityModelCache();
                }

                // Every stored observer, including ones added while offline, is attached before
                // the automation controller starts using the controller.
                foreach (var controllerObserver in _controllerObservers)
                {
                    _controller.registerObserver(controllerObserver);
                }

                _automationController.setOnline(_controller);
            }
            catch (ApplicationException ex)when(ex is ControllerException)
            {
                // Only ControllerException instances are logged and wrapped in
                // AvdeccControllerException; other exceptions propagate unchanged.
                _logger.Error(ex);
                throw new AvdeccControllerException(ex);
            }
        }

        public void RegisterAutomationObserver(AutomationController.Observer observer)
        {
            _automationController.registerObserver(observer, false);
        }

        public void UnregisterAutomationObserver(AutomationController.Observer observer)
        {
            _automationController.unregisterObserver(observer);
        }

        /// <summary>
        /// Wraps the observer before storing it. If a controller is online it is attached now;
        /// otherwise the next SetOnline attaches it.
        /// </summary>
        public void RegisterObserver(ControllerObserver observer)
        {
            var safeControllerObserver = new SafeControllerObserver(observer);
            _controllerObservers.Add(safeControllerObserver);
            _controller?.registerObserver(safeControllerObserver);
        }

        /// <summary>
        /// A fresh wrapper is built for the lookup, so removal only succeeds if
        /// SafeControllerObserver equality treats two wrappers of the same observer as equal.
        /// Nothing happens when no match is found.
        /// </summary>
        public void UnregisterObserver(ControllerObserver observer)
        {
            var safeControllerObserver = new SafeControllerObserver(observer);
            if (_controllerObservers.Remove(safeControllerObserver))
            {
                // The live controller is detached only if it still holds the wrapper.
                if (_controller?.isObserverRegistered(safeControllerObserver) == true)
                {
                    _controller.unregisterObserver(safeControllerObserver);
                }
            }
        }

        /// <summary>
        /// No online check is made here; the configuration goes straight to the automation
        /// controller.
        /// </summary>
        public void SetEntityConfiguration(UInt64 entityId, EntityConfiguration configuration)
        {
            _automationController.setEntityConfiguration(new UniqueIdentifier(entityId), configuration);
        }

        public void ResetEntityConfiguration(UInt64 entityId)
        {
            _automationController.removeEntityConfiguration(new UniqueIdentifier(entityId));
        }

        /// <summary>
        /// None covers both the offline case and any ApplicationException thrown by the query.
        /// </summary>
        public EntityConfiguration.Status GetEntityConfigurationStatus(UInt64 entityId)
        {
            try
            {
                return IsOnline ? _automationController.getEntityConfigurationStatus(new UniqueIdentifier(entityId)) : EntityConfiguration.Status.None;
            }
            catch (ApplicationException)
            {
                return EntityConfiguration.Status.None;
            }
        }

        /// <summary>
        /// Writes every controlled entity to path using the same eight process flags as
        /// GetJsonSerializerFlags, plus BinaryFormat when binary is set. PartialSuccess and NoError
        /// both return true. Any other error, or having no controller, is logged and returns false.
        /// </summary>
        public bool ExportFullNetworkState(string path, bool binary)
        {
            if (_controller != null)
            {
                var flags = new Flags();
                flags.set(Flag.ProcessADP);
                flags.set(Flag.ProcessStatistics);
                flags.set(Flag.ProcessDynamicModel);
                flags.set(Flag.ProcessCalvetro);
                flags.set(Flag.ProcessState);
                flags.set(Flag.ProcessCompatibility);
                flags.set(Flag.ProcessStaticModel);
                flags.set(Flag.ProcessDiagnostics);

                if (binary)
                { flags.set(Flag.BinaryFormat); }

                // The generator label carries the executing assembly's version; error and message
                // come back as a tuple.
                var (error, errorMessage) = _controller.serializeAllControlledEntitiesAsJson(path, flags, $"Calvetro Manager {Assembly.GetExecutingAssembly().GetName().Version}", true);

                if (error == SerializationError.PartialSuccess)
                {
                    return true;
                }
                else if (error == SerializationError.NoError)
                {
                    return true;
                }

                _logger.Error($"ExportFullNetworkState failed {error} {errorMessage}");

                return false;
            }
            else
            {
                _logger.Error("ExportFullNetworkState failed - controller is null");
                return false;
            }
        }

        /// <summary>
        /// Shows the blocking pattern most commands use. The callback hands the status to
        /// DefaultHandleOutput, which logs it, sets the handle and returns an exception for certain
        /// statuses. The closure stores that exception and this thread rethrows it after waking.
        /// This wait has no timeout. When offline the method does nothing.
        /// </summary>
        public void SetName(UInt64 entityId, string name)
        {
            if (_controller != null)
            {
                Exception? outputException = null;
                var waitHandle = new AutoResetEvent(false);
                _logger.Debug("setEntityName " + Utils.EntityIdToHex(entityId) + " " + name);
                _controller.setEntityName(new UniqueIdentifier(entityId), new AvdeccFixedString(name),
                    (entity, status) => { outputException = this.DefaultHandleOutput("SetEntityName", waitHandle, entityId, status); });
                waitHandle.WaitOne();

                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        /// <summary>
        /// Uses the same unbounded wait as SetName. The duration is passed through the library's
        /// duration constructor, and only statuses that DefaultHandleOutput maps become exceptions.
        /// </summary>
        public void Identify(UInt64 entityId, long duration)
        {
            if (_controller != null)
            {
                Exception? outputException = null;
                var waitHandle = new AutoResetEvent(false);
                _logger.Debug($"Identify {Utils.EntityIdToHex(entityId)} {duration}ms");
                _controller.identifyEntity(new UniqueIdentifier(entityId), new(duration), (entity, status) =>
                {
                    outputException = this.DefaultHandleOutput("Identify", waitHandle, entityId, status);
                });
                waitHandle.WaitOne();

                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        /// <summary>
        /// Needs the entity's current configuration index. If the entity is not a valid controlled
        /// entity, the rename is skipped without error.
        /// </summary>
        public void SetAudioClusterName(ulong entityId, ushort clusterIndex, string newName)
        {
            if (_controller != null)
            {
                var configurationIndex = GetCurrentConfigurationIndex(entityId);
                if (configurationIndex != null)
                {
                    _logger.Debug("SetAudioClusterName start");
                    Exception? outputException = null;

                    var waitHandle = new AutoResetEvent(false);
                    _controller.setAudioClusterName(new UniqueIdentifier(entityId), configurationIndex.Value, clusterIndex, new AvdeccFixedString(newName),
                        (entity, status) =>
                        {
                            outputException = DefaultHandleOutput("SetAudioClusterName", waitHandle, entityId, status);
                        });
                    waitHandle.WaitOne();

                    if (outputException != null)
                    {
                        throw outputException;
                    }
                }
            }
        }

        /// <summary>
        /// The guard is disposed on return. Null means either the controller is offline or the
        /// entity is unknown to it.
        /// </summary>
        private ushort? GetCurrentConfigurationIndex(ulong entityId)
        {
            if (_controller == null)
            {
                return null;
            }

            using var guard = _controller.getControlledEntityGuard(new UniqueIdentifier(entityId));
            return guard.isValid() ? guard.getCurrentConfigurationIndex() : null;
        }

        /// <summary>
        /// Works like SetAudioClusterName but for an input stream; unknown entities are skipped
        /// silently.
        /// </summary>
        public void SetInputStreamName(ulong entityId, ushort streamIndex, string name)
        {
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);
                Exception? outputException = null;

                var configurationIndex = GetCurrentConfigurationIndex(entityId);
                if (configurationIndex != null)
                {
                    _controller.setStreamInputName(new UniqueIdentifier(entityId), configurationIndex.Value, streamIndex, new AvdeccFixedString(name),
                        (entity, status) =>
                        {
                            outputException = DefaultHandleOutput("SetInputStreamName", waitHandle, entityId, status);
                        });
                    waitHandle.WaitOne();

                    if (outputException != null)
                    {
                        throw outputException;
                    }
                }
            }
        }

        /// <summary>
        /// Works like SetInputStreamName but for an output stream.
        /// </summary>
        public void SetOutputStreamName(ulong entityId, ushort streamIndex, string name)
        {
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);
                Exception? outputException = null;

                var configurationIndex = GetCurrentConfigurationIndex(entityId);
                if (configurationIndex != null)
                {

                    _controller.setStreamOutputName(new UniqueIdentifier(entityId), configurationIndex.Value, streamIndex, new AvdeccFixedString(name),
                        (entity, status) =>
                        {
                            outputException = DefaultHandleOutput("SetOutputStreamName", waitHandle, entityId, status);
                        });
                    waitHandle.WaitOne();
                }


                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        /// <summary>
        /// Runs action only while the entity is locked and throws EntityLockedException when Lock
        /// returns false. Unlock runs in finally only if the lock was taken, so an exception from
        /// action still releases the lock. Lock can also throw its timeout exception before action
        /// runs. Offline, the method does nothing.
        /// </summary>
        private void CallActionInLock(ulong entityId, Action action)
        {
            if (_controller != null)
            {
                var lockStatus = false;
                try
                {
                    lockStatus = Lock(entityId);
                    if (lockStatus)
                        action();
                    else
                    {
                        throw new EntityLockedException(entityId);
                    }
                }
                finally
                {
                    if (lockStatus)
                    {
                        Unlock(entityId);
                    }
                }
            }
        }

        /// <summary>
        /// Converts each mapping into the automation model and gives the automation controller a
        /// configuration that holds only talker channel mappings, with no listener part. An empty
        /// sequence produces an empty mapping list.
        /// </summary>
        public void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<ChannelMapping> mappings)
        {
            var lockedMappings = new ChannelMappings();
            foreach (var mapping in mappings)
            {
                lockedMappings.Add(new la.atdeccAutomation.ChannelMapping
                {
                    clusterIndex = mapping.AvbClusterIndex,
                    streamChannel = mapping.StreamChannel,
                    streamIndex = mapping.StreamIndex
                });
            }

            _automationController.setEntityConfiguration(new UniqueIdentifier(entityId),
                new EntityConfiguration
                {
                    talkerConfiguration = new EntityConfiguration.TalkerConfiguration
                    {
                        channelMappings = lockedMappings
                    }
                });
        }

        /// <summary>
        /// Loads every entity of a saved network state as a virtual entity. The native error is
        /// mapped by name and returned with its message even on success. When offline,
        /// ControllerOffline is returned without reading the file.
        /// </summary>
        public VirtualEntityLoadResult LoadVirtualEntities(string path, bool binary)
        {
            if (_controller != null)
            {
                var flags = GetJsonSerializerFlags(binary);
                var (error, errorMessage) = _controller.loadVirtualEntitiesFromJsonNetworkState(path, flags, true);
                if (error != DeserializationError.NoError)
                {
                    _logger.Error($"LoadVirtualEntities failed {error} {errorMessage}");
                }

                // NoError maps through the same name lookup as every other error.
                return new VirtualEntityLoadResult(ToAnsFileReadError(error), errorMessage);
            }
            else
            {
                _logger.Error("LoadVirtualEntities failed - controller is not online");
                return new VirtualEntityLoadResult(AnsFileReadError.ControllerOffline, "Controller is not online");
            }
        }

        /// <summary>
        /// Single-entity variant that reports only success or failure; the details go to the log.
        /// </summary>
        public bool LoadVirtualEntity(string path, bool binary)
        {
            if (_controller != null)
            {
                var flags = GetJsonSerializerFlags(binary);
                var (error, errorMessage) = _controller.loadVirtualEntityFromJson(path, flags);
                if (error != DeserializationError.NoError)
                {
                    _logger.Error($"LoadVirtualEntity failed {error} {errorMessage}");
                    return false;
                }

                return true;
            }
            else
            {
                _logger.Error("LoadVirtualEntity failed - controller is not online");
                return false;
            }
        }

        /// <summary>
        /// Creates numberOfEntities virtual entities from one model file. Each builder's index is i
        /// plus startIndex minus one, or just i when startIndex is null: startIndex 3 with two
        /// entities gives indices 2 and 3. AddIndex is set when a start index is given or when more
        /// than one entity is made. Nothing happens offline.
        /// </summary>
        public void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex, uint? startIndex)
        {
            if (_controller != null)
            {
                for (var i = 0; i < numberOfEntities; i++)
                {
                    var entityBuilder = new EntityBuilder(i + (int)(startIndex - 1 ?? 0), (ushort)configurationIndex, _entitiesModelBuilderProvider)
                    {
                        EntityName = entityName,
                        AddIndex = startIndex != null || (numberOfEntities > 1)
                    };
                    var deserializationError = _controller.createVirtualEntityFromEntityModelFile(fileName, entityBuilder);
                    // Both tuple parts, error and message, are logged at Info whatever the
                    // outcome; no error is raised to the caller.
                    _logger.Info($"LoadEntityFromEntityModelFile {deserializationError.get0()}");
                    _logger.Info($"LoadEntityFromEntityModelFile {deserializationError.get1()}");
                    // Each builder is disposed before the next one is created.
                    entityBuilder.Dispose();
                }
            }
        }

        public void UnloadVirtualEntity(ulong entityId)
        {
            _controller?.unloadVirtualEntity(new UniqueIdentifier(entityId));
        }

        /// <summary>
        /// Reads entity summaries from a network-state file through the automation controller, so
        /// _controller is not needed. The file is read as binary first and as text only if the
        /// binary attempt fails to open. Any other error returns an empty dictionary with the
        /// mapped error.
        /// </summary>
        public ControllerServiceModel.PreloadEntitiesResult PreloadEntities(string tempPath)
        {
            var flags = GetJsonSerializerFlags(true);
            var fileInfosRes = atdeccAutomation.getAnsFileInfoFromJsonNetworkState(_automationController, tempPath, flags, true);
            if (fileInfosRes.error == DeserializationError.OpenFailed)
            {
                flags = GetJsonSerializerFlags(false);
                fileInfosRes = atdeccAutomation.getAnsFileInfoFromJsonNetworkState(_automationController, tempPath, flags, true);
            }

            if (fileInfosRes.error != DeserializationError.NoError)
            {
                return new ControllerServiceModel.PreloadEntitiesResult(new Dictionary<ulong, PreloadedEntityData>(), ToAnsFileReadError(fileInfosRes.error), fileInfosRes.errorMessage);
            }

            // Keys are raw entity IDs, and each value combines the converted configuration with
            // preview fields.
            var infos = fileInfosRes.fileInfos.ToDictionary(kvp => kvp.Key.getValue(), kvp => GetPreloadedEntityDataFromAnsFileInfo(kvp.Key.getValue(), kvp.Value));
            // A read that succeeds but finds no entities is reported as Unknown.
            var error = infos.Count > 0 ? AnsFileReadError.NoError : AnsFileReadError.Unknown;
            return new ControllerServiceModel.PreloadEntitiesResult(infos, error, null);
        }

        /// <summary>
        /// Builds the preview shown before loading: identity and model fields, the talkers the
        /// listener side connects to, cluster index sets, per-stream details and listener
        /// connections. Missing vendor or model names become empty strings.
        /// </summary>
        private PreloadedEntityData GetPreloadedEntityDataFromAnsFileInfo(ulong entityId, AnsFileInfo fileInfo)
        {
            var entityConfiguration = ConfigurationConverter.Convert(entityId, fileInfo.entityConfiguration);
            var entityPreview = new PreloadEntityPreview
            {
                EntityId = entityId,
                EntityModelId = fileInfo.entityModelID.getValue(),
                Name = fileInfo.entityName,
                VendorName = fileInfo.vendorName ?? string.Empty,
                ModelType = fileInfo.modelName ?? string.Empty,
                MacAddress = MacAddressUtil.ToULong(fileInfo.macAddress),
                IsCalvetroCompilant = fileInfo.isCalvetroCompliant,
                CurrentConfigurationIndex = fileInfo.currentConfigurationIndex,
                CurrentSamplingRate = fileInfo.currentSamplingRate.getValue(),
                IsRedundant = fileInfo.isCalvetroRedundant,
            };
            // Talker IDs of zero are dropped and duplicates collapse in the set. No listener
            // configuration gives an empty set.
            var boundTalkerIds = new HashSet<ulong>();
            foreach (var entityIdValue in entityConfiguration.ListenerConfiguration?.Connections
                         .Select(c => c.TalkerEntityId)
                         .Where(e => e != 0) ?? Array.Empty<ulong>())
            {
                boundTalkerIds.Add(entityIdValue);
            }

            entityPreview.BoundTalkers = boundTalkerIds;
            entityPreview.InputClusterIndexes = fileInfo.inputClusterIndexes.ToHashSet();
            entityPreview.OutputClusterIndexes = fileInfo.outputClusterIndexes.ToHashSet();
            entityPreview.InputStreamInfos = MapStreamInputInfos(fileInfo.streamInputInfos);
            entityPreview.OutputStreamInfos = MapStreamOutputInfos(fileInfo.streamOutputInfos);
            entityPreview.Connections = MapConnections(entityConfiguration.ListenerConfiguration);
            return new PreloadedEntityData(entityPreview)
            {
                EntityConfiguration = entityConfiguration,
            };
        }

        /// <summary>
        /// Maps each listener stream index to its talker stream and leaves out redundant
        /// connections; a null configuration gives an empty dictionary. ToDictionary throws if two
        /// remaining connections share a listener stream index.
        /// </summary>
        private Dictionary<ushort, PreloadTalkerStream> MapConnections(IListenerConfiguration? listenerConfiguration)
        {
            return listenerConfiguration?.Connections
                .Where(c => c.Status != IAvdeccConnection.AvdeccConnectionStatus.Redundant)
                .ToDictionary(c => c.ListenerStreamIndex, c => new PreloadTalkerStream
                {
                    EntityId = c.TalkerEntityId,
                    StreamIndex = c.TalkerStreamIndex,
                }) ?? new Dictionary<ushort, PreloadTalkerStream>();
        }


        /// <summary>
        /// Maps each stream index to its format value, AVB interface index and redundant partner
        /// indexes; repeated partner indexes collapse into the set.
        /// </summary>
        private Dictionary<ushort, PreloadEntityInputStreamInfo> MapStreamInputInfos(AnsStreamInputInfos streamInputInfos)
        {
            return streamInputInfos.ToDictionary(
                kvp => kvp.Key,
                kvp => new PreloadEntityInputStreamInfo
                {
                    CurrentFormat = kvp.Value.streamFormat.getValue(),
                    AvbInterfaceIndex = kvp.Value.avbInterfaceIndex,
                    RedundantStreamIndexes = kvp.Value.redundantStreams.ToHashSet(),
                });
        }

        private Dictionary<ushort, PreloadEntityOutputStreamInfo> MapStreamOutputInfos(AnsStreamOutputInfos streamOutputInfos)
        {
            return streamOutputInfos.ToDictionary(
                kvp => kvp.Key,
                kvp => new PreloadEntityOutputStreamInfo
                {
                    CurrentFormat = kvp.Value.streamFormat.getValue(),
                    AvbInterfaceIndex = kvp.Value.avbInterfaceIndex,
                    RedundantStreamIndexes = kvp.Value.redundantStreams.ToHashSet(),
                });
        }

        /// <summary>
        /// The native error and the service's error share their names; a native error with no
        /// service counterpart is Unknown.
        /// </summary>
        private static AnsFileReadError ToAnsFileReadError(DeserializationError error)
        {
            // Matching compares the exact enum member name, so a native error only maps to a
            // service error that has the same spelling.
            return Enum.TryParse<AnsFileReadError>(error.ToString(), out var result) ? result : AnsFileReadError.Unknown;
        }

        /// <summary>
        /// Sets the same eight process flags that ExportFullNetworkState uses; binary adds
        /// BinaryFormat.
        /// </summary>
        private Flags GetJsonSerializerFlags(bool binary)
        {
            var flags = new Flags();
            flags.set(Flag.ProcessADP);
            flags.set(Flag.ProcessCompatibility);
            flags.set(Flag.ProcessDynamicModel);
            flags.set(Flag.ProcessCalvetro);
            flags.set(Flag.ProcessState);
            flags.set(Flag.ProcessStaticModel);
            flags.set(Flag.ProcessStatistics);
            flags.set(Flag.ProcessDiagnostics);
            if (binary)
            {
                flags.set(Flag.BinaryFormat);
            }

            return flags;
        }

        /**
         * Lock entity to use
         * IMPORTANT: Remember to call Unlock when you release entity
         */
        public bool Lock(UInt64 entityId)
        {
            // Returns true only when the callback reports Success. The wait lasts at most 2000 ms
            // and throws AvdeccOperationTimeoutException if no callback arrives. Offline, it
            // returns false without sending a request. The exception DefaultHandleOutput returns
            // is ignored here, so LockedByOther simply yields false.
            var isLocked = false;
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);
                _logger.Trace("lockEntity " + Utils.EntityIdToHex(entityId));
                _controller.lockEntity(new(entityId), (entity, status, ownedEntity) =>
                {
                    isLocked = (status == LocalEntity.GalrilorCommandStatus.Success);
                    DefaultHandleOutput("LockEntity", waitHandle, entityId, status);
                });
                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "lockEntity wait timeouted";
                    throw new AvdeccOperationTimeoutException(msg);
                }
            }

            return isLocked;
        }

        /**
         * Unlock entity. This is the opposite of Lock function
         */
        public bool Unlock(UInt64 entityId)
        {
            // Mirrors Lock: true on Success, false when offline or on any other status, and a
            // timeout exception after 2000 ms.
            var success = false;
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);
                _logger.Trace("unlockEntity " + Utils.EntityIdToHex(entityId));
                _controller.unlockEntity(new(entityId), (entity, status, ownedEntity) =>
                {
                    success = (status == LocalEntity.GalrilorCommandStatus.Success);
                    DefaultHandleOutput("UnlockEntity", waitHandle, entityId, status);
                });
                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "unlockEntity wait timeouted";
                    throw new AvdeccOperationTimeoutException(msg);
                }
            }

            return success;
        }

        /**
         * Set current clock source
         */
        public void SetClockSource(UInt64 entityId, UInt16 clockDomainIndex, UInt16 clockSourceIndex)
        {
            // Bounded wait that throws AvdeccOperationTimeoutException on timeout; a mapped
            // failure status is rethrown after the wait.
            if (_controller != null)
            {
                Exception? outputException = null;
                var waitHandle = new AutoResetEvent(false);
                _logger.Trace("setClockSource " + Utils.EntityIdToHex(entityId));
                _controller.setClockSource(new(entityId), clockDomainIndex, clockSourceIndex, (entity, status) => { outputException = DefaultHandleOutput("SetClockSource", waitHandle, entityId, status); });
                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "setClockSource wait timeouted";
                    throw new AvdeccOperationTimeoutException(msg);
                }

                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        /**
         * Unbind all streams from / to given entity
         */
        public IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool waitForUnbind)
        {
            // Offline, this returns an empty list and sends nothing.
            return _controller != null ? UnbindAllStreams(_controller, entityId, waitForUnbind) : new List<IAvdeccConnection>();
        }

        /// <summary>
        /// Snapshots every connection that touches the entity, then disconnects them one at a time.
        /// On the listener side, each sink not in NotConnected yields its talker stream and this
        /// entity's sink. On the talker side, each source yields this entity's source and every
        /// listener the controller records for it. Item1 is the talker stream and Item2 the
        /// listener stream in both loops.
        /// </summary>
        public IEnumerable<IAvdeccConnection> UnbindAllStreams(Controller controller, ulong entityId, bool waitForUnbind)
        {
            var waitHandle = new AutoResetEvent(false);
            var connections = new List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>();
            // The snapshot is read while the controlled-entity guard is held, and disconnects are
            // sent after the guard is disposed. An unknown entity yields no connections.
            using (var controlledEntity = controller.getControlledEntityGuard(new(entityId)))
            {
                if (controlledEntity.isValid())
                {
                    for (ushort i = 0; i < controlledEntity.getEntity().getListenerStreamSinks(); i++)
                    {
                        var conInfo = controlledEntity.getSinkConnectionInformation(i);
                        // Check if stream is running
                        if (conInfo.state != StreamInputConnectionInfo.State.NotConnected)
                        {
                            // The format comes from the listener stream's dynamic model in the
                            // current configuration and decides the connection type.
                            var format = controlledEntity.getStreamInputNode(controlledEntity.getCurrentConfigurationIndex(), i).dynamicModel.streamFormat.getValue();
                            connections.Add(new Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>(
                                new()
                                {
                                    entityID = new UniqueIdentifier(conInfo.talkerStream.entityID),
                                    streamIndex = conInfo.talkerStream.streamIndex
                                },
                                new()
                                {
                                    entityID = new UniqueIdentifier(entityId),
                                    streamIndex = i
                                },
                                AvdeccConnectionTypeFromFormat(format)
                            ));
                        }
                    }

                    for (ushort j = 0; j < controlledEntity.getEntity().getTalkerStreamSources(); j++)
                    {
                        // One format lookup per talker source is shared by all of its listeners.
                        var format = controlledEntity.getStreamOutputNode(controlledEntity.getCurrentConfigurationIndex(), j).dynamicModel.streamFormat.getValue();
                        foreach (var conInfo in controlledEntity.getStreamOutputConnections(j))
                        {
                            connections.Add(new Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>(
                                new()
                                {
                                    entityID = new UniqueIdentifier(entityId),
                                    streamIndex = j
                                },
                                new()
                                {
                                    entityID = new UniqueIdentifier(conInfo.entityID),
                                    streamIndex = conInfo.streamIndex
                                },
                                AvdeccConnectionTypeFromFormat(format)
                            ));
                        }
                    }
                }
            }

            foreach (var conInfo in connections)
            {
                conInfo.Deconstruct(out var listener, out var talker, out var format);
                // disconnectStream gets Item1 (the talker stream) first and Item2 (the listener
                // stream) second. The callback ignores the status, so any reply wakes the loop.
                // Only a missing reply within 2000 ms throws, which stops the loop before the
                // remaining connections.
                controller.disconnectStream(listener, talker,
                    (entity, cnt, status) =>
                    {
                        // One handle serves every disconnect; AutoResetEvent clears itself on each
                        // successful wait, so each request waits for its own signal.
                        waitHandle.Set();
                    });

                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "disconnectStream wait timeouted";
                    throw new AvdeccControllerException(msg);
                }
            }

            if (waitForUnbind)
            {
                // Polls HasAnyConnection through Utils.WaitUntil until the entity shows no running
                // stream.
                Utils.WaitUntil(44, 250, (tryNo) =>
                {
                    _logger.Debug($"Wait after unbind all. {Utils.EntityIdToHex(entityId)} TryNo{tryNo}");
                    return !HasAnyConnection(controller, entityId);
                });
            }

            // Select is deferred, so the AvdeccConnection objects are rebuilt on each enumeration;
            // the disconnects have already run by then. Each object takes Item2's entity and index
            // first, then Item1's, plus the type.
            return connections
                .Select(tuple =>
                {
                    var talker = tuple.Item2;
                    var listener = tuple.Item1;
                    return new AvdeccConnection(talker.entityID.getValue(), talker.streamIndex, listener.entityID.getValue(), listener.streamIndex, tuple.Item3);
                });
        }

        /// <summary>
        /// Audio is tested before CRF; a format that matches neither is Undefined.
        /// </summary>
        private AvdeccConnectionType AvdeccConnectionTypeFromFormat(ulong streamFormat)
        {
            var res = AvdeccConnectionType.Undefined;
            if (Utils.IsAudioFormat(streamFormat))
            {
                res = AvdeccConnectionType.Audio;
            }
            else if (Utils.IsCRFFormat(streamFormat))
            {
                res = AvdeccConnectionType.AudioSyncSource;
            }

            return res;
        }

        /// <summary>
        /// Returns true if any stream of the entity still looks active. An entity the controller
        /// does not know counts as having none.
        /// </summary>
        private bool HasAnyConnection(Controller controller, ulong entityId)
        {
            using var controlledEntity = controller.getControlledEntityGuard(new(entityId));
            if (controlledEntity.isValid() == false)
            {
                return false;
            }
            // Any listener sink in a state other than NotConnected counts as active.
            for (ushort i = 0; i < controlledEntity.getEntity().getListenerStreamSinks(); i++)
            {
                var info = controlledEntity.getSinkConnectionInformation(i);
                // Check if stream is running
                if (info.state != StreamInputConnectionInfo.State.NotConnected)
                {
                    _logger.Trace($"{Utils.EntityIdToHex(entityId)} Stream input {i} is running - wait");
                    return true;
                }
            }

            for (ushort talkerIdx = 0; talkerIdx < controlledEntity.getEntity().getTalkerStreamSources(); talkerIdx++)
            {
                var counters = controlledEntity.getStreamOutputNode(controlledEntity.getCurrentConfigurationIndex(), talkerIdx).dynamicModel.counters;
                // Sources that have no counters are skipped.
                if (counters != null)
                {
                    // A talker source counts as stopped when its StreamStart and StreamStop
                    // counters are equal: 5 and 5 is stopped, 5 and 4 is running. If either
                    // counter is missing, match becomes false and the source counts as running. An
                    // unrecognised counter type leaves match true, so that source is treated as
                    // stopped.
                    var match = true;
                    switch (counters.getCounterType())
                    {
                        case StreamOutputCounters.CounterType.Calvetro_12:
                            var calvetro12 = counters.getCounters_Calvetro12();
                            match = calvetro12.TryGetValue(StreamOutputCounterValidFlagCalvetro12.StreamStart, out var val) &&
                                    calvetro12.TryGetValue(StreamOutputCounterValidFlagCalvetro12.StreamStop, out var val2) && val == val2;
                            break;
                        case StreamOutputCounters.CounterType.IEEE17221_2021:
                            var ieee17221 = counters.getCounters_17221();
                            match = ieee17221.TryGetValue(StreamOutputCounterValidFlag17221.StreamStart, out var val3) &&
                                   ieee17221.TryGetValue(StreamOutputCounterValidFlag17221.StreamStop, out var val4) && val3 == val4;
                            break;
                        case StreamOutputCounters.CounterType.Calvetro_SignalPresence:
                            var calvetroSignalPresence = counters.getCounters_CalvetroSignalPresence();
                            match = calvetroSignalPresence.TryGetValue(StreamOutputCounterValidFlagCalvetroSignalPresence.StreamStart, out var val5) &&
                                    calvetroSignalPresence.TryGetValue(StreamOutputCounterValidFlagCalvetroSignalPresence.StreamStop, out var val6) && val5 == val6;
                            break;
                    }

                    if (match == false)
                    {
                        _logger.Trace($"{Utils.EntityIdToHex(entityId)} Stream output {talkerIdx} is running - wait");
                        // At this point !match is true, which reports a running stream.
                        return !match;
                    }
                }
            }

            return false;
        }

        /**
         * Set current configuration
         * This function also unbinds all streams
         */
        public void SetConfiguration(UInt64 entityId, UInt16 configurationIndex)
        {
            // Unbinds every stream of the entity and waits for them to stop before switching, so
            // exceptions and timeouts from the unbind propagate first. The switch itself then
            // waits up to 2000 ms and throws AvdeccControllerException on timeout.
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);
                _logger.Trace("SetConfiguration " + Utils.EntityIdToHex(entityId));
                UnbindAllStreams(_controller, entityId, true);

                Exception? outputException = null;
                _controller.setConfiguration(new(entityId), configurationIndex, (entity, status) => { outputException = DefaultHandleOutput("SetConfiguration", waitHandle, entityId, status); });
                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "SetConfiguration wait timeouted";
                    throw new AvdeccControllerException(msg);
                }

                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        public void SetAudioUnitSamplingRate(UInt64 entityId, UInt16 audioUnitIndex, UInt32 samplingRate)
        {
            // Same bounded pattern as SetConfiguration; the raw rate is wrapped in SamplingRate
            // before sending.
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);

                Exception? outputException = null;
                _logger.Trace($"SetAudioUnitSamplingRate {Utils.EntityIdToHex(entityId)} index={audioUnitIndex} SR={samplingRate}");
                _controller.setAudioUnitSamplingRate(new(entityId), audioUnitIndex, new SamplingRate(samplingRate), (entity, status) => { outputException = DefaultHandleOutput("SetAudioUnitSamplingRate", waitHandle, entityId, status); });
                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "SetAudioUnitSamplingRate wait timeouted";
                    throw new AvdeccControllerException(msg);
                }

                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        public void SetOutputStreamFormat(ulong entityId, ushort index, ulong streamFormat)
        {
            // Same bounded pattern; the raw value is wrapped in StreamFormat. No unbinding is done
            // here.
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);

                Exception? outputException = null;
                _logger.Trace($"SetOutputStreamFormat {Utils.EntityIdToHex(entityId)} index={index} StreamFormat=0x{streamFormat:X}");
                _controller.setStreamOutputFormat(new(entityId), index, new StreamFormat(streamFormat), (entity, status) => { outputException = DefaultHandleOutput("SetOutputStreamFormat", waitHandle, entityId, status); });
                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "SetOutputStreamFormat wait timeouted";
                    throw new AvdeccControllerException(msg);
                }

                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        /// <summary>
        /// Starts the upload on the caller's thread, waiting up to 25000 ms, then returns a task
        /// that writes memory and runs store-and-reboot in the background. Offline, it returns a
        /// completed task.
        /// </summary>
        public Task PerformFirmwareUpgrade(UInt64 entityId, FirmwareUpgradeMemoryObject descriptor,
            byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default)
        {
            if (_controller != null)
            {
                var startUploadWaitHandle = new AutoResetEvent(false);
                var uid = new UniqueIdentifier(entityId);
                Exception? outputException = null;
                progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.StartOperationStarted, 0));
                var startUploadMemoryStatus = LocalEntity.GalrilorCommandStatus.InternalError;
                _controller.startUploadMemoryObjectOperation(uid, descriptor.DescriptorIndex, (ulong)bytes.Length,
                    (entity, status, operationId) =>
                    {
                        startUploadMemoryStatus = status;
                        outputException = DefaultHandleOutput("startUploadMemoryObjectOperation", startUploadWaitHandle, entityId, status);
                    }
                );

                // The start request gets a much longer wait than the 2000 ms used by other
                // commands.
                var timeoutMs = 25000;
                var startUploadResult = startUploadWaitHandle.WaitOne(timeoutMs);
                if (startUploadResult == false)
                {
                    var msg = "startUploadMemoryObjectOperation wait timeouted";
                    throw new AvdeccControllerException(msg);
                }

                if (outputException != null)
                {
                    throw outputException;
                }

                // A start that fails without a mapped exception reports StartOperationFailed and
                // returns a short delay task instead of the upload task.
                if (startUploadMemoryStatus != LocalEntity.GalrilorCommandStatus.Success)
                {
                    progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.StartOperationFailed, 0));
                    return Task.Delay(100);
                }

                // The token also goes to Task.Run, so a token cancelled before the task starts
                // cancels it without writing.
                return Task.Run(async () =>
                {
                    await WriteMemoryObjectAndStoreWithRestart(entityId, descriptor, bytes, progressHandle, cancellationToken);
                }, cancellationToken);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// There is no offline check: with no controller the callback never runs, so the call
        /// throws the timeout exception after 2000 ms.
        /// </summary>
        public void Reboot(ulong entityId)
        {
            var waitHandle = new AutoResetEvent(false);
            Exception? outputException = null;
            _logger.Trace("reboot " + Utils.EntityIdToHex(entityId));
            _controller?.reboot(new(entityId), (entity, status) =>
            {
                outputException = DefaultHandleOutput("reboot", waitHandle, entityId, status);
            });
            var result = waitHandle.WaitOne(_waitTimeoutValueMS);
            if (!result)
            {
                var msg = "reboot wait timeouted";
                throw new AvdeccControllerException(msg);
            }

            if (outputException != null)
            {
                throw outputException;
            }
        }

        /// <summary>
        /// Changes the entity's system unique ID and name in one command, with the same bounded
        /// wait as the other setters.
        /// </summary>
        public void SetSystemId(ulong entityId, ulong newId, string newName)
        {
            if (_controller != null)
            {
                var waitHandle = new AutoResetEvent(false);

                Exception? outputException = null;
                _logger.Trace($"SetSystemId {Utils.EntityIdToHex(entityId)} newId={Utils.ToHex(newId)} name={newName}");
                _controller.setSystemUniqueID(new(entityId), new(newId), new AvdeccFixedString(newName),
                    (entity, status) => { outputException = DefaultHandleOutput("SetSystemId", waitHandle, entityId, status); });
                var result = waitHandle.WaitOne(_waitTimeoutValueMS);
                if (!result)
                {
                    var msg = "SetSystemId wait timeouted";
                    throw new AvdeccControllerException(msg);
                }

                if (outputException != null)
                {
                    throw outputException;
                }
            }
        }

        /// <summary>
        /// Runs after the start operation has succeeded. It writes the image and, only on Success,
        /// starts store-and-reboot and waits for the observer to report completion. Both waits have
        /// no timeout and block the pool thread that runs this task. Progress moves through
        /// WriteMemoryInProgress, then StoreAndRebootInProgress, then a finished or failed state.
        /// </summary>
        private async Task WriteMemoryObjectAndStoreWithRestart(ulong entityId, FirmwareUpgradeMemoryObject descriptor, byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken)
        {
            var lastProgress = -0.1f;
            var uid = new UniqueIdentifier(entityId);

// Write memory
            var waitHandle = new AutoResetEvent(false);
            // The buffer covers the whole image; its size is the array length cast to uint.
            var memoryBuffer = new MemoryBuffer(bytes, (uint)bytes.Length);
            _logger.Debug($"Start writeDeviceMemory {Utils.EntityIdToHex(entityId)} startAddress={$"{descriptor.StartAddress:X}"}memoryBuffer size{memoryBuffer.size()}");
            progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.WriteMemoryInProgress, 0));
            // Stays InternalError unless the completion callback overwrites it.
            var lastStatus = LocalEntity.AaCommandStatus.InternalError;
            _controller.writeDeviceMemory(uid, descriptor.StartAddress, memoryBuffer,
                (entity, progress) =>
                {
                    // Throttles reports using _firmwareUpgradeProgressStep.
                    if (lastProgress + _firmwareUpgradeProgressStep < progress)
                    {
                        progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.WriteMemoryInProgress, progress));
                        lastProgress = progress;
                    }

                    // The return value tells writeDeviceMemory, at every progress callback,
                    // whether cancellation has been requested.
                    return cancellationToken.IsCancellationRequested;
                },
                (entity, status) =>
                {
                    // The status is recorded before the handle is set, so the check after WaitOne
                    // sees the final value.
                    lastStatus = status;
                    if (status == LocalEntity.AaCommandStatus.Success)
                    {
                        progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.StoreAndRebootInProgress, 0));
                    }
                    else
                    {
                        progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.WriteMemoryFailed, 0));
                    }
                    // This overload returns nothing, so a failed write only reports
                    // WriteMemoryFailed and the store step is skipped.
                    DefaultHandleOutput("writeDeviceMemory", waitHandle, entityId, status);
                });
            // Blocks until the completion callback runs, whatever its status.
            waitHandle.WaitOne();

// Store and restart
            if (lastStatus == LocalEntity.AaCommandStatus.Success)
            {
                var storeAndRebootWaitHandle = new AutoResetEvent(false);
                // ProgressUpdated is attached before registration so early progress events are
                // reported. Finished is attached only after the start succeeds.
                var observer = new StoreOperationObserver(entityId);
                observer.ProgressUpdated += OnProgressUpdated;

                _controller.registerObserver(observer);
                _controller.startStoreAndRebootMemoryObjectOperation(uid, descriptor.DescriptorIndex, (entity, status, operationId) =>
                {
                    // The operation ID from the start callback is given to the observer before any
                    // completion handler is attached.
                    observer.OperationId = operationId;
                    if (status == LocalEntity.GalrilorCommandStatus.Success)
                    {
                        observer.Finished += OnStoreAndRebootCompleted;
                    }
                    else
                    {
                        // On start failure the handle is set here, because Finished is never
                        // attached and could not release the wait.
                        progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.StoreAndRebootFailed, 0));
                        storeAndRebootWaitHandle.Set();
                    }

                    // A null handle means this call only logs, and its returned exception is
                    // discarded.
                    DefaultHandleOutput("startStoreAndReboot", null, entityId, status);
                });
                // Released either by the failure branch above or by OnStoreAndRebootCompleted.
                storeAndRebootWaitHandle.WaitOne();

// Wait 100ms for store and reboot next command
                await Task.Delay(100);

                // The observer is detached only if still registered, then disposed either way.
                if (_controller.isObserverRegistered(observer))
                {
                    _controller.unregisterObserver(observer);
                }

                observer.Dispose();
                return;

                void OnProgressUpdated(object? s, float progress)
                {
                    progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.StoreAndRebootInProgress, progress));
                }

                // Reports 100 on success and 0 on failure, then releases the store wait.
                void OnStoreAndRebootCompleted(object? s, bool success)
                {
                    progressHandle.Report(new FirmwareUpgradeProgressData(success ? FirmwareUpgradeProgressState.StoreAndRebootFinishedSuccess : FirmwareUpgradeProgressState.StoreAndRebootFailed, success ? 100 : 0));
                    storeAndRebootWaitHandle.Set();
                }
            }
            else
            {
                // Failed write path: only the short delay runs before the task completes.
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// Logs Success at Trace and any other status at Error, then sets the handle if one was
        /// given. Nothing is returned for this status type.
        /// </summary>
        private void DefaultHandleOutput(string operation, AutoResetEvent? waitHandle, UInt64 entityId, LocalEntity.AaCommandStatus status)
        {
            if (status == LocalEntity.AaCommandStatus.Success)
            {
                _logger.Trace($"{operation} {Utils.EntityIdToHex(entityId)} finished {LocalEntity.statusToString(status)}");
            }
            else
            {
                _logger.Error($"{operation} {Utils.EntityIdToHex(entityId)} failed with {LocalEntity.statusToString(status)}");
            }

            waitHandle?.Set();
        }

        /// <summary>
        /// Uses the same logging. Locked becomes EntityLockedException and other failures return
        /// null. The exception is returned rather than thrown because this runs inside the command
        /// callback; the waiting caller throws it after waking.
        /// </summary>
        private Exception? DefaultHandleOutput(string operation, AutoResetEvent? waitHandle, UInt64 entityId, LocalEntity.MvuCommandStatus status)
        {
            Exception? exception = null;
            if (status == LocalEntity.MvuCommandStatus.Success)
            {
                _logger.Trace($"{operation} {Utils.EntityIdToHex(entityId)} finished {LocalEntity.statusToString(status)}");
            }
            else
            {
                _logger.Error($"{operation} {Utils.EntityIdToHex(entityId)} failed with {LocalEntity.statusToString(status)}");
                if (status == LocalEntity.MvuCommandStatus.Locked)
                {
                    exception = new EntityLockedException(entityId);
                }
            }

            // The handle is set after the exception is prepared, so the waiter reads it once it
            // wakes.
            waitHandle?.Set();

            return exception;
        }

        /// <summary>
        /// Follows the same log-then-signal order as the other overloads; the status mapping is in
        /// the switch below.
        /// </summary>
        private Exception? DefaultHandleOutput(string operation, AutoResetEvent? waitHandle, UInt64 entityId, LocalEntity.GalrilorCommandStatus status)
        {
            Exception? exception = null;
            if (status == LocalEntity.GalrilorCommandStatus.Success)
            {
                _logger.Trace($"{operation} {Utils.EntityIdToHex(entityId)} finished {LocalEntity.statusToString(status)}");
            }
            else
            {
                _logger.Error($"{operation} {Utils.EntityIdToHex(entityId)} failed with {LocalEntity.statusToString(status)}");
                // Only lockedByOther and streamIsRunning become typed exceptions. Other GALRILOR
                // failures are logged and the caller continues.
                switch (status)
                {
                    case LocalEntity.GalrilorCommandStatus.LockedByOther:
                        exception = new EntityLockedException(entityId);
                        break;
                    case LocalEntity.GalrilorCommandStatus.StreamIsRunning:
                        exception = new StreamIsRunningException(entityId);
                        break;
                }
            }

            // The handle is set last here as well, so a waiting caller always wakes, even on
            // failure.
            waitHandle?.Set();

            return exception;
        }

        private static EntityTree BuildControllerModelTree()
        {
            var version = Assembly.GetAssembly(typeof(LaController))?.GetName().Version;
            return new EntityTree()
            {
                dynamicModel = new EntityNodeDynamicModel
                {
                    groupName = new AvdeccFixedString("Calvetro Manager"),
                    firmwareVersion = new AvdeccFixedString(version?.ToString(3) ?? string.Empty),
                    entityName = new AvdeccFixedString(Environment.MachineName)

                },
                configurationTrees =
                {
                    [0] = new ConfigurationTree()
                    {
                        dynamicModel = { isActiveConfiguration = true }
                    }
                }
            };
        }

        /// <summary>
        /// Disposes only the automation controller before the base class; the controller and
        /// executor are released by SetOffline.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _automationController.Dispose();
            base.Dispose(disposing);
        }
    }
}
