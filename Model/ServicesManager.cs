/*
 * Groups the application's services into two lists and starts or stops them together. The network
 * interface and network state services are started before the eleven reconnectable services and
 * stopped after them. This means the reconnectable ones always start with the network layer
 * already listening and stop before it does. The reconnectable group can also be cycled on its own
 * on a thread-pool task, leaving the network services running.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Model.AudioClusters;
using Model.Controller;
using Model.Counters;
using Model.DynamicMappings;
using Model.FeatureFlags;
using Model.MessageCenter;
using Model.NetworkInterfaces;
using Model.StreamConnections;
using Model.StreamInfo;
using Model.SystemId;
using NLog;

namespace Model
{
	public class ServicesManager : IServicesManager, IStartableService
	{
		// Declare a static logger field
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

		private List<IStartableService> _reconnectableServices;
		private List<IStartableService> _networkServices;

		public ServicesManager(IDevicesService devicesService
			, INetworkInterfaceService networkInterfaceService
			, INetworkStateService networkStateService
			, IStreamConnectionsService streamConnectionsService
			, IStreamInfoService streamInfoService
			, IAudioClustersService audioClustersService
			, IDynamicMappingsService dynamicMappingsService
			, IErrorCountersService errorCountersService
			, IMessageCenterService messageCenterService
			, IPendingOperationService pendingOperationService
			, IChangeTrackingService changeTrackingService
			, IDeviceSystemService deviceSystemService
			, IFeatureFlagsService featureFlagsService)
		{

			// List order is the order used for both starting and stopping within this group, so
			// devicesService is handled first in both directions.
			_reconnectableServices = [
				devicesService,
				streamConnectionsService,
				streamInfoService,
				audioClustersService,
				dynamicMappingsService,
				errorCountersService,
				messageCenterService,
				pendingOperationService,
				changeTrackingService,
				deviceSystemService,
				featureFlagsService
			];

			_networkServices = [
				networkInterfaceService,
				networkStateService
			];
		}

		public void StartListening()
		{
			_logger.Trace("StartListening");
			_networkServices.ForEach(s => s.StartListening());
			_reconnectableServices.ForEach(s => s.StartListening());
		}

		public void StopListening()
		{
			_logger.Trace("StopListening");
			_reconnectableServices.ForEach(s => s.StopListening());
			_networkServices.ForEach(s => s.StopListening());
		}

		/// <summary>
		/// Stops the group on a thread-pool thread and returns that task; if one service throws,
		/// ForEach ends early, the later services are not stopped and the task faults.
		/// </summary>
		public Task StopReconnectableServices()
		{
			return Task.Run(() =>
			{
				_reconnectableServices.ForEach(s => s.StopListening());
			});
		}

		/// <summary>
		/// Counterpart of StopReconnectableServices, with the same thread-pool execution and list
		/// order.
		/// </summary>
		public Task StartReconnectableServices()
		{
			return Task.Run(() =>
			{
				_reconnectableServices.ForEach(s => s.StartListening());
			});
		}
	}
}
