/*
 * Builds a controller stack for offline use around a single entities controller from the factory,
 * with one virtual wireless interface, and exposes its parts through IControllerAgregator. The
 * constructor wires things in dependency order. The network and stream info stores feed the
 * redundant controller, and the connections store is configured and handed back to it. The message
 * center subscribes once these exist, and the interface id is assigned last. Only one program id
 * exists, at index 0, and Stop tears the stack down.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System;
using System.Collections.Generic;

namespace ControllerService
{
    public class OfflineControllerService : IControllerAgregator
    {
        private readonly Logger _logger;
        private readonly ushort _progId;
        private readonly IAvdeccEntitiesController _entitiesController;
        private readonly RedundantAvdeccEntitiesController _avdeccEntitiesController;
        private readonly MasterClockService _masterClockService;
        private readonly AvdeccConnectionsDataStore _avdeccConnectionsDataStore;
        private readonly IChannelMappingsDataStore _channelMappingsDataStore;
        private readonly AvdeccStreamInfoDataStore _streamInfoDataStore;
        private readonly IAudioClusterDataStore _audioClusterDataStore;
        private readonly IAvdeccCountersDataStore _countersDataStore;
        private readonly MessageCenterService _messageCenter;
        private readonly RedundantPendingOperationsDataStore _pendingOperationsDataStore;
        private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;
        private readonly SystemIdController _systemIdController;
        private readonly IFeatureFlagsService _featureFlagsService;

        public OfflineControllerService(IAvdeccEntitiesControllerFactory
            controllerFactory, ushort progId, IFeatureFlagsService featureFlagsService)
        {
            string interfaceId = "VirtualInterace";
            // The progId in the logger name keeps the logs of several offline instances apart.
            _logger = LogManager.GetLogger(this.GetType().FullName + $" id={progId}");
            _progId = progId;
            _featureFlagsService = featureFlagsService;
            _entitiesController = controllerFactory.CreateOfflineAvdeccEntitiesController(progId);
            // A single interface is keyed by interfaceId, the same id later assigned to slot 0;
            // its address text is the hex form of Utils.AvnuOUI.
            _networkInterfacesDataStore = new DummyNetworkInterfaceDataStore(new Dictionary<string, NetworkInterface>() { { interfaceId, new NetworkInterface(interfaceId, true, string.Format("{0:X}", Utils.AvnuOUI), NetworkInterface.InterfaceType.Wireless80211, "Offline") { Connected = true, Enabled = true } } });
            _streamInfoDataStore = new AvdeccStreamInfoDataStore(_entitiesController.StreamInfoProvider);
            _audioClusterDataStore = _entitiesController.AudioClusterDataStore;
            // The redundant controller wraps a one-item list, so its logic runs over the single
            // offline controller.
            _avdeccEntitiesController = new RedundantAvdeccEntitiesController(
              new List<IAvdeccEntitiesController>() { _entitiesController },
              _networkInterfacesDataStore,
                _streamInfoDataStore,
              _audioClusterDataStore,
              featureFlagsService,
              $"offline{progId}");
            _systemIdController = new SystemIdController(_avdeccEntitiesController, _networkInterfacesDataStore);
            _masterClockService = new MasterClockService(_avdeccEntitiesController, _systemIdController);
            // The connections store gets its stream info store and the offline controller's
            // providers before it is passed to the redundant controller and the message center.
            _avdeccConnectionsDataStore = new AvdeccConnectionsDataStore(_avdeccEntitiesController, "offline");
            _avdeccConnectionsDataStore.SetStreamInfoDataStore(_streamInfoDataStore);
            _avdeccConnectionsDataStore.SetConnectionsProvider(_entitiesController.ConnectionProvider);
            _avdeccConnectionsDataStore.SetAvbInterfaceInfoProvider(_entitiesController.AvbInterfaceInfoProvider);
            _channelMappingsDataStore = _entitiesController.ChannelMappingsDataStore;
            _countersDataStore = _entitiesController.CountersDataStore;
            _avdeccEntitiesController.SetAvdeccConnectionsDataStore(_avdeccConnectionsDataStore);
            _avdeccEntitiesController.SetChannelMappingsDataStore(_channelMappingsDataStore);
            // The redundant controller is passed as the entities datastore, so the entity events
            // the message center sees come through it; the stream info and master clock sources
            // are registered right after.
            _messageCenter = new MessageCenterService(_avdeccConnectionsDataStore, _avdeccEntitiesController, _countersDataStore);
            _messageCenter.Register(_streamInfoDataStore);
            _messageCenter.Register(_masterClockService);
            // The offline controller sends its debug messages to the message center through
            // IMessageCenterDebugLogger.
            _entitiesController.SetDebugLogger(_messageCenter);
            // Pending operations come from one store built over the offline controller's provider.
            _pendingOperationsDataStore = new RedundantPendingOperationsDataStore(new List<IPendingOperationDataStore>() { new PendingOperationsDataStore(_entitiesController.PendingOperationProvider) }, _avdeccEntitiesController);
            // Called last, once every store and subscriber is attached.
            _avdeccEntitiesController.SetInterfaceId(0, interfaceId);
        }


        public IRedundantAvdeccEntitiesController RedundantAvdeccEntitiesController => _avdeccEntitiesController;

        public IAvdeccConnectionsDataStore AvdeccConnectionsDataStore => _avdeccConnectionsDataStore;

        public IChannelMappingsDataStore ChannelMappingsDataStore => _channelMappingsDataStore;

        public IMessageCenter MessageCenter => _messageCenter;

        public IAudioClusterDataStore AudioClusterDataStore => _audioClusterDataStore;

        public IAvdeccStreamInfoDataStore StreamInfoDataStore => _streamInfoDataStore;

        public IAvdeccCountersDataStore CountersDataStore => _countersDataStore;

        public IPendingOperationDataStore PendingOperationsDataStore => _pendingOperationsDataStore;

        public INetworkInterfacesDataStore NetworkInterfacesDataStore => _networkInterfacesDataStore;

        public ISystemIdController SystemIdController => _systemIdController;

        public IFeatureFlagsService FeatureFlagsService => _featureFlagsService;

        public ushort GetProgId(uint index)
        {
            // Only index 0 exists, and any other index throws IndexOutOfRangeException.
            if (index != 0)
            {
                throw new IndexOutOfRangeException();
            }
            return _progId;
        }

        public void SetProgId(uint index, ushort progId)
        {
            // The id is fixed at construction, so this always throws.
            throw new NotSupportedException();
        }

        public void Stop()
        {
            _logger.Trace($"Stop offlineControllerService {_progId}");
            // The wrapper is stopped before the controller it wraps is disposed.
            _avdeccEntitiesController.Stop();
            _entitiesController.Dispose();
        }
    }
}
