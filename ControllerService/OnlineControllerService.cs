/*
 * Construction wires everything once. Two controllers are created from the prog ids, and each gets
 * its own stream info, connections and pending-operations stores. The redundant controller and
 * stores combine them, and the clock, system ID and message center services sit on top.
 * Primary-only parts (channel mappings, counters and the redundant controller's stream info) come
 * from index 0. SetProgId later swaps one controller and rewires its per-link stores in place, and
 * both SetProgId and OnInterfaceIdChanged save the settings under one lock.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using NLog;

namespace ControllerService
{
    /// <summary>
    /// Builds for the online controller what OfflineControllerService builds for an offline one:
    /// a primary and a secondary controller from the factory, joined by the redundant stores. Prog
    /// ids and interface ids come from the settings and are written back when they change.
    /// </summary>
    public class OnlineControllerService : IControllerAgregator
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IAvdeccEntitiesControllerFactory _controllerFactory;
        private readonly ISettingsManager _settingsManager;
        private readonly IFeatureFlagsService _featureFlagsService;
        /// <summary>
        /// Index 0 is the primary link and 1 the secondary. The same list object is handed to the
        /// redundant controller.
        /// </summary>
        private readonly List<IAvdeccEntitiesController> _controllers;
        private readonly NetworkInterfacesDataStore _networkInterfacesDataStore;
        private readonly AvdeccStreamInfoDataStore _streamInfoDataStore;
        private readonly RedundantAudioClusterDataStore _audioClusterDataStore;
        private readonly RedundantAvdeccEntitiesController _avdeccEntitiesController;
        private readonly RedundantAvdeccConnectionsDataStore _avdeccConnectionsDataStore;
        private readonly SystemIdController _systemIdController;
        private readonly MasterClockService _masterClockService;
        private readonly MessageCenterService _messageCenter;
        private readonly RedundantPendingOperationsDataStore _pendingOperationsDataStore;
        /// <summary>
        /// Serialises settings writes and controller swaps between SetProgId and
        /// OnInterfaceIdChanged.
        /// </summary>
        private readonly object _lock = new();

        public OnlineControllerService(ControllerServiceConfig config, IFeatureFlagsService featureFlagsService)
        {
            _controllerFactory = config.ControllerFactory;
            _settingsManager = config.SettingsManager;
            _featureFlagsService = featureFlagsService;

            // Capture goes through /dev/bpf* only on macOS, so the check applies there alone.
            if (config.CheckPcap && OperatingSystem.IsMacOS() && !BpfChecker.IsInstalled())
            {
                _logger.Warn("Packet capture is not installed, installing it");
                // Blocks the constructor until the install finishes. The check runs again because
                // installing may not succeed, and construction fails if capture is still missing.
                BpfChecker.InstallBPF().Wait();
                if (!BpfChecker.IsInstalled())
                {
                    throw new InvalidOperationException("Packet capture is not available");
                }
            }

            var settings = _settingsManager.Settings;
            _networkInterfacesDataStore = new NetworkInterfacesDataStore(config.NetworkInterfacesProvider, config.AdditionalInterfaceTypes);
            // Prog ids missing from the settings fall back to the defaults.
            var progIds = new[] { settings.PrimaryProgId ?? Consts.DEFAULT_PRIMARY_PROG_ID, settings.SecondaryProgId ?? Consts.DEFAULT_SECONDARY_PROG_ID };
            // Later code reads entries 0 and 1, so this must yield two controllers.
            _controllers = progIds.Take((int)Consts.SUPPORTED_NUMBER_OF_CONTROLLERS).Select(p => _controllerFactory.CreateAvdeccEntitiesController(p)).ToList();

            var streamInfoDataStores = _controllers.Select(c => new AvdeccStreamInfoDataStore(c.StreamInfoProvider)).ToList();
            // Only the primary's stream info store goes to the redundant controller; each per-link
            // connections store gets its own below.
            _streamInfoDataStore = streamInfoDataStores[0];
            _audioClusterDataStore = new RedundantAudioClusterDataStore(_controllers[0].AudioClusterDataStore, _controllers[1].AudioClusterDataStore);
            // The redundant controller keeps this list and replaces its entries in SetController.
            _avdeccEntitiesController = new RedundantAvdeccEntitiesController(
                _controllers,
                _networkInterfacesDataStore,
                _streamInfoDataStore,
                _audioClusterDataStore,
                featureFlagsService);
            _systemIdController = new SystemIdController(_avdeccEntitiesController, _networkInterfacesDataStore);
            // MasterClockService subscribes to the controller's events in its constructor and
            // reads system names from the system ID controller.
            _masterClockService = new MasterClockService(_avdeccEntitiesController, _systemIdController);

            var connectionsDataStores = new List<AvdeccConnectionsDataStore>();
            for (var i = 0; i < _controllers.Count; i++)
            {
                // The index decides the store's label: 0 is primary, anything else secondary.
                var connectionsDataStore = new AvdeccConnectionsDataStore(_avdeccEntitiesController, i == 0 ? "primary" : "secondary");
                connectionsDataStore.SetStreamInfoDataStore(streamInfoDataStores[i]);
                connectionsDataStore.SetConnectionsProvider(_controllers[i].ConnectionProvider);
                connectionsDataStore.SetAvbInterfaceInfoProvider(_controllers[i].AvbInterfaceInfoProvider);
                connectionsDataStores.Add(connectionsDataStore);
            }
            _avdeccConnectionsDataStore = new RedundantAvdeccConnectionsDataStore(connectionsDataStores[0], connectionsDataStores[1]);
            // Online status changes of either link reach the connections store, which SetProgId
            // also calls directly.
            _avdeccEntitiesController.OnlineStatusChanged += _avdeccConnectionsDataStore.OnOnlineStatusChanged;
            _avdeccEntitiesController.SetAvdeccConnectionsDataStore(_avdeccConnectionsDataStore);
            _avdeccEntitiesController.SetChannelMappingsDataStore(_controllers[0].ChannelMappingsDataStore);

            // The message center reads connections from both links but counters from the primary
            // only.
            _messageCenter = new MessageCenterService(_avdeccConnectionsDataStore, _avdeccEntitiesController, _controllers[0].CountersDataStore);
            _messageCenter.Register(_streamInfoDataStore);
            _messageCenter.Register(_masterClockService);
            _messageCenter.Register(_networkInterfacesDataStore);
            _avdeccEntitiesController.SetDebugLogger(_messageCenter);
            foreach (var controller in _controllers)
            {
                controller.SetDebugLogger(_messageCenter);
            }
            // There is one pending-operations store per controller, in the same order as the list,
            // so SetDataStore can replace one by index.
            _pendingOperationsDataStore = new RedundantPendingOperationsDataStore(
                _controllers.Select(c => (IPendingOperationDataStore)new PendingOperationsDataStore(c.PendingOperationProvider)).ToList(),
                _avdeccEntitiesController);

            // Keys 0 and 1 follow the controller indices; a link with no saved interface has no
            // key.
            var interfacesId = new Dictionary<uint, string>();
            if (settings.PrimaryInterfaceId is not null)
            {
                interfacesId[0] = settings.PrimaryInterfaceId;
            }
            if (settings.SecondaryInterfaceId is not null)
            {
                interfacesId[1] = settings.SecondaryInterfaceId;
            }
            try
            {
                _avdeccEntitiesController.SetInterfacesId(interfacesId);
            }
            catch (ArgumentException ex)
            {
                // A bad saved interface is logged and construction continues.
                _logger.Error(ex, "Could not select the interfaces from the settings");
            }
            // The handler is subscribed after the initial selection, so interface changes raised
            // during that call are not saved back.
            _avdeccEntitiesController.InterfaceIdChanged += OnInterfaceIdChanged;
        }

        public IRedundantAvdeccEntitiesController RedundantAvdeccEntitiesController => _avdeccEntitiesController;

        public IAvdeccConnectionsDataStore AvdeccConnectionsDataStore => _avdeccConnectionsDataStore;

        /// <summary>
        /// This property and CountersDataStore read the list on each call, so they follow whatever
        /// controller index 0 holds at that moment.
        /// </summary>
        public IChannelMappingsDataStore ChannelMappingsDataStore => _controllers[0].ChannelMappingsDataStore;

        public IMessageCenter MessageCenter => _messageCenter;

        public IAudioClusterDataStore AudioClusterDataStore => _audioClusterDataStore;

        public IAvdeccStreamInfoDataStore StreamInfoDataStore => _streamInfoDataStore;

        public IAvdeccCountersDataStore CountersDataStore => _controllers[0].CountersDataStore;

        public IPendingOperationDataStore PendingOperationsDataStore => _pendingOperationsDataStore;

        public INetworkInterfacesDataStore NetworkInterfacesDataStore => _networkInterfacesDataStore;

        public ISystemIdController SystemIdController => _systemIdController;

        public IFeatureFlagsService FeatureFlagsService => _featureFlagsService;

        private void OnInterfaceIdChanged(object? sender, ControllerInterfacesIdState e)
        {
            lock (_lock)
            {
                // Index 0 writes the primary setting; any other index writes the secondary one.
                if (e.Index == 0)
                {
                    _settingsManager.Settings.PrimaryInterfaceId = e.InterfaceId;
                }
                else
                {
                    _settingsManager.Settings.SecondaryInterfaceId = e.InterfaceId;
                }
                // Saving under the lock keeps this write and a SetProgId save from interleaving.
                _settingsManager.Save();
            }
        }

        public ushort GetProgId(uint index)
        {
            return _avdeccEntitiesController.GetProgId(index);
        }

        /// <summary>
        /// Replaces the controller of that index by one with the new prog id, moves the per-link
        /// stores to it, and brings it online on the interface the old one had.
        /// </summary>
        public void SetProgId(uint index, ushort progId)
        {
            lock (_lock)
            {
                // An index at or past the controller count throws ArgumentOutOfRangeException,
                // which HandleRequestSafe would map to InvalidArgument as an ArgumentException.
                if (index >= _controllers.Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(index), "invalid interface index");
                }
                var i = (int)index;
                var oldController = _controllers[i];
                // The same prog id skips the rebuild but still saves the setting below.
                if (oldController.ProgId != progId)
                {
                    _logger.Info($"SetProgId index={index} progId={progId}");
                    // The interface is read before the swap, while the old controller still holds
                    // it.
                    var interfaceId = _avdeccEntitiesController.GetInterfaceId(index);
                    var newController = _controllerFactory.CreateAvdeccEntitiesController(progId);
                    _avdeccEntitiesController.SetController(i, newController);
                    // The connections store sees the link go offline before its providers are
                    // replaced.
                    _avdeccConnectionsDataStore.OnOnlineStatusChanged(this, new ControllerOnlineStatusState { Index = index, IsOnline = false });
                    _audioClusterDataStore.SetAudioClusterDataStore(i, newController.AudioClusterDataStore);
                    // Each per-link store is rebuilt from the new controller at the same index.
                    _avdeccConnectionsDataStore.SetStreamInfoDataStore(i, new AvdeccStreamInfoDataStore(newController.StreamInfoProvider));
                    _avdeccConnectionsDataStore.SetConnectionsProvider(i, newController.ConnectionProvider);
                    _avdeccConnectionsDataStore.SetAvbInterfaceInfoProvider(i, newController.AvbInterfaceInfoProvider);
                    _pendingOperationsDataStore.SetDataStore(i, new PendingOperationsDataStore(newController.PendingOperationProvider));
                    // Channel mappings come from the primary only, so only index 0 replaces them.
                    if (i == 0)
                    {
                        _avdeccEntitiesController.SetChannelMappingsDataStore(newController.ChannelMappingsDataStore);
                    }
                    newController.SetDebugLogger(_messageCenter);
                    // The old controller is disposed only after every store points at the new one.
                    oldController.Dispose();
                    // A link that had no interface leaves the new controller without one.
                    if (!string.IsNullOrEmpty(interfaceId))
                    {
                        _avdeccEntitiesController.SetInterfaceId(index, interfaceId);
                    }
                }

                if (index == 0)
                {
                    _settingsManager.Settings.PrimaryProgId = progId;
                }
                else
                {
                    _settingsManager.Settings.SecondaryProgId = progId;
                }
                _settingsManager.Save();
            }
        }

        public void Stop()
        {
            _logger.Trace("Stop onlineControllerService");
            // The redundant controller is stopped before the controllers it wraps are disposed.
            _avdeccEntitiesController.Stop();
            // Disposes whichever controllers the list holds at this point.
            foreach (var controller in _controllers)
            {
                controller.Dispose();
            }
        }
    }
}
