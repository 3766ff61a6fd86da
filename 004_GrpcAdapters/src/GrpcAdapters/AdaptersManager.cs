using Communication.Interfaces;
using Communication.Interfaces.AudioCluster;
using Communication.Interfaces.Controller;
using Communication.Interfaces.Counters;
using Communication.Interfaces.DynamicMappings;
using Communication.Interfaces.FeatureFlags;
using Communication.Interfaces.MessageCenter;
using Communication.Interfaces.NetworkInterfaces;
using Communication.Interfaces.PendingOperations;
using Communication.Interfaces.StreamConnections;
using Communication.Interfaces.StreamDynamicInfo;
using Communication.Interfaces.StreamFormat;
using Communication.Interfaces.StreamName;
using Communication.Interfaces.StreamSignaling;
using Communication.Interfaces.SystemId;
using Grpc.Net.Client;

namespace GrpcAdapters
{
    /// <summary>
    /// Builds every gRPC adapter on a channel to the service's main address (http://host:port).
    /// In offline mode the reconnectable adapters move to the offline endpoint's address, while the
    /// network interface and network state adapters stay on the main address.
    /// </summary>
    public class AdaptersManager : IAdaptersManager
    {
        /// <summary>
        /// The same limit as the service's main server, so a large network state export fits.
        /// </summary>
        private const int MaxReceiveMessageSize = 64 * 1024 * 1024;

        private readonly GrpcChannel _onlineChannel;
        private readonly List<IChannelChangableAdapter> _reconnectableAdapters;
        private GrpcChannel? _offlineChannel;

        public AdaptersManager(string onlineAddress)
        {
            OnlineAddress = onlineAddress;
            _onlineChannel = CreateChannel(onlineAddress);

            var controllerAdapter = new GrpcControllerAdapter(_onlineChannel);
            var remoteControllersAdapter = new GrpcRemoteControllersAdapter(_onlineChannel);
            var pendingOperationsAdapter = new GrpcPendingOperationsAdapter(_onlineChannel);
            var messageCenterAdapter = new GrpcMessageCenterAdapter(_onlineChannel);
            var inputAudioClusterAdapter = new GrpcInputAudioClusterAdapter(_onlineChannel);
            var outputAudioClusterAdapter = new GrpcOutputAudioClusterAdapter(_onlineChannel);
            var inputStreamCountersAdapter = new GrpcInputStreamCountersAdapter(_onlineChannel);
            var entityCountersAdapter = new GrpcEntityCountersAdapter(_onlineChannel);
            var inputMappingsAdapter = new GrpcDynamicInputMappingsAdapter(_onlineChannel);
            var outputMappingsAdapter = new GrpcDynamicOutputMappingsAdapter(_onlineChannel);
            var featureFlagsAdapter = new GrpcFeatureFlagsAdapter(_onlineChannel);
            var streamConnectionsAdapter = new GrpcStreamConnectionsAdapter(_onlineChannel);
            var streamInputNameAdapter = new GrpcStreamInputNameAdapter(_onlineChannel);
            var streamOutputNameAdapter = new GrpcStreamOutputNameAdapter(_onlineChannel);
            var streamInputFormatAdapter = new GrpcStreamInputFormatAdapter(_onlineChannel);
            var streamOutputFormatAdapter = new GrpcStreamOutputFormatAdapter(_onlineChannel);
            var streamInputDynamicInfoAdapter = new GrpcStreamInputDynamicInfoAdapter(_onlineChannel);
            var streamOutputDynamicInfoAdapter = new GrpcStreamOutputDynamicInfoAdapter(_onlineChannel);
            var outputStreamSignalingAdapter = new GrpcStreamOutputSignalingInfoAdapter(_onlineChannel);
            var systemsIdAdapter = new GrpcSystemsIdAdapter(_onlineChannel);

            ControllerAdapter = controllerAdapter;
            RemoteControllersAdapter = remoteControllersAdapter;
            PendingOperationsAdapter = pendingOperationsAdapter;
            MessageCenterAdapter = messageCenterAdapter;
            InputAudioClusterAdapter = inputAudioClusterAdapter;
            OutputAudioClusterAdapter = outputAudioClusterAdapter;
            InputStreamCountersAdapter = inputStreamCountersAdapter;
            EntityCountersAdapter = entityCountersAdapter;
            InputMappingsAdapter = inputMappingsAdapter;
            OutputMappingsAdapter = outputMappingsAdapter;
            FeatureFlagsAdapter = featureFlagsAdapter;
            StreamConnectionsAdapter = streamConnectionsAdapter;
            StreamInputNameAdapter = streamInputNameAdapter;
            StreamOutputNameAdapter = streamOutputNameAdapter;
            StreamInputFormatAdapter = streamInputFormatAdapter;
            StreamOutputFormatAdapter = streamOutputFormatAdapter;
            StreamInputDynamicInfoAdapter = streamInputDynamicInfoAdapter;
            StreamOutputDynamicInfoAdapter = streamOutputDynamicInfoAdapter;
            OutputStreamSignalingAdapter = outputStreamSignalingAdapter;
            SystemsIdAdapter = systemsIdAdapter;

            NetworkInterfaceAdapter = new GrpcNetworkInterfaceAdapter(_onlineChannel);
            NetworkStateAdapter = new GrpcControllerNetworkStateAdapter(_onlineChannel);

            _reconnectableAdapters =
            [
                controllerAdapter, remoteControllersAdapter, pendingOperationsAdapter, messageCenterAdapter,
                inputAudioClusterAdapter, outputAudioClusterAdapter, inputStreamCountersAdapter, entityCountersAdapter,
                inputMappingsAdapter, outputMappingsAdapter, featureFlagsAdapter, streamConnectionsAdapter,
                streamInputNameAdapter, streamOutputNameAdapter, streamInputFormatAdapter, streamOutputFormatAdapter,
                streamInputDynamicInfoAdapter, streamOutputDynamicInfoAdapter, outputStreamSignalingAdapter, systemsIdAdapter,
            ];
        }

        public string OnlineAddress { get; }

        public IControllerAdapter ControllerAdapter { get; }
        public IRemoteControllersAdapter RemoteControllersAdapter { get; }
        public IPendingOperationsAdapter PendingOperationsAdapter { get; }
        public INetworkInterfaceAdapter NetworkInterfaceAdapter { get; }
        public IControllerNetworkStateAdapter NetworkStateAdapter { get; }
        public IMessageCenterAdapter MessageCenterAdapter { get; }
        public IInputAudioClusterAdapter InputAudioClusterAdapter { get; }
        public IOutputAudioClusterAdapter OutputAudioClusterAdapter { get; }
        public IInputStreamCountersAdapter InputStreamCountersAdapter { get; }
        public IEntityCountersAdapter EntityCountersAdapter { get; }
        public IDynamicInputMappingsAdapter InputMappingsAdapter { get; }
        public IDynamicOutputMappingsAdapter OutputMappingsAdapter { get; }
        public IFeatureFlagsAdapter FeatureFlagsAdapter { get; }
        public IStreamConnectionsAdapter StreamConnectionsAdapter { get; }
        public IStreamInputNameAdapter StreamInputNameAdapter { get; }
        public IStreamOutputNameAdapter StreamOutputNameAdapter { get; }
        public IStreamInputFormatAdapter StreamInputFormatAdapter { get; }
        public IStreamOutputFormatAdapter StreamOutputFormatAdapter { get; }
        public IStreamInputDynamicInfoAdapter StreamInputDynamicInfoAdapter { get; }
        public IStreamOutputDynamicInfoAdapter StreamOutputDynamicInfoAdapter { get; }
        public IOutputStreamSignalingAdapter OutputStreamSignalingAdapter { get; }
        public ISystemsIdAdapter SystemsIdAdapter { get; }

        /// <summary>
        /// Moves the reconnectable adapters back to the main address. They must be stopped.
        /// </summary>
        public void SetOnlineAddressForAdapters()
        {
            SetChannel(_onlineChannel);
        }

        /// <summary>
        /// Moves the reconnectable adapters to another address, such as an offline endpoint. They
        /// must be stopped.
        /// </summary>
        public void SetNewAddressForAdapters(string address)
        {
            SetChannel(CreateChannel(address));
        }

        private void SetChannel(GrpcChannel channel)
        {
            foreach (var adapter in _reconnectableAdapters)
                adapter.SetChannel(channel);

            // The previous offline channel is no longer used by any adapter.
            var previousOfflineChannel = _offlineChannel;
            _offlineChannel = channel == _onlineChannel ? null : channel;
            if (previousOfflineChannel != null && previousOfflineChannel != channel)
                previousOfflineChannel.Dispose();
        }

        private static GrpcChannel CreateChannel(string address)
        {
            var options = GrpcControllerAdapter.CommonGrpcChannelOptions;
            options.MaxReceiveMessageSize = MaxReceiveMessageSize;
            return GrpcChannel.ForAddress(address, options);
        }
    }
}
