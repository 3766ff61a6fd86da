/*
 * Creates one gRPC channel to the main address and builds every service adapter on it, registering
 * all but two in a list of reconnectable adapters as they are constructed. The two address-change
 * methods pass a channel to every registered adapter through SetChannel. They then keep the new
 * channel only if it is not the main one, disposing the one it replaces. The network interface and
 * network state adapters are never registered, so they keep the main channel whatever address the
 * others use. Callers must stop the reconnectable adapters before switching.
 */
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

        /// <summary>
        /// Created once in the constructor and reused by SetOnlineAddressForAdapters, so switching
        /// back online never opens a new channel; SetChannel never disposes it.
        /// </summary>
        private readonly GrpcChannel _onlineChannel;
        /// <summary>
        /// Filled only by Reconnectable during construction; SetChannel walks it in registration
        /// order.
        /// </summary>
        private readonly List<IChannelChangableAdapter> _reconnectableAdapters = new();
        /// <summary>
        /// Null while the reconnectable adapters use the main channel; otherwise it is the channel
        /// last made by SetNewAddressForAdapters, kept so the next switch can dispose it.
        /// </summary>
        private GrpcChannel? _offlineChannel;

        public AdaptersManager(string onlineAddress)
        {
            OnlineAddress = onlineAddress;
            _onlineChannel = CreateChannel(onlineAddress);

            // Each Reconnectable call adds the adapter to the reconnectable list and hands it
            // back, so one expression both registers and assigns it.
            ControllerAdapter = Reconnectable(new GrpcControllerAdapter(_onlineChannel));
            RemoteControllersAdapter = Reconnectable(new GrpcRemoteControllersAdapter(_onlineChannel));
            PendingOperationsAdapter = Reconnectable(new GrpcPendingOperationsAdapter(_onlineChannel));
            MessageCenterAdapter = Reconnectable(new GrpcMessageCenterAdapter(_onlineChannel));
            InputAudioClusterAdapter = Reconnectable(new GrpcInputAudioClusterAdapter(_onlineChannel));
            OutputAudioClusterAdapter = Reconnectable(new GrpcOutputAudioClusterAdapter(_onlineChannel));
            InputStreamCountersAdapter = Reconnectable(new GrpcInputStreamCountersAdapter(_onlineChannel));
            EntityCountersAdapter = Reconnectable(new GrpcEntityCountersAdapter(_onlineChannel));
            InputMappingsAdapter = Reconnectable(new GrpcDynamicInputMappingsAdapter(_onlineChannel));
            OutputMappingsAdapter = Reconnectable(new GrpcDynamicOutputMappingsAdapter(_onlineChannel));
            FeatureFlagsAdapter = Reconnectable(new GrpcFeatureFlagsAdapter(_onlineChannel));
            StreamConnectionsAdapter = Reconnectable(new GrpcStreamConnectionsAdapter(_onlineChannel));
            StreamInputNameAdapter = Reconnectable(new GrpcStreamInputNameAdapter(_onlineChannel));
            StreamOutputNameAdapter = Reconnectable(new GrpcStreamOutputNameAdapter(_onlineChannel));
            StreamInputFormatAdapter = Reconnectable(new GrpcStreamInputFormatAdapter(_onlineChannel));
            StreamOutputFormatAdapter = Reconnectable(new GrpcStreamOutputFormatAdapter(_onlineChannel));
            StreamInputDynamicInfoAdapter = Reconnectable(new GrpcStreamInputDynamicInfoAdapter(_onlineChannel));
            StreamOutputDynamicInfoAdapter = Reconnectable(new GrpcStreamOutputDynamicInfoAdapter(_onlineChannel));
            OutputStreamSignalingAdapter = Reconnectable(new GrpcStreamOutputSignalingInfoAdapter(_onlineChannel));
            SystemsIdAdapter = Reconnectable(new GrpcSystemsIdAdapter(_onlineChannel));

            // Built without Reconnectable, so SetChannel skips these two and they stay on the main
            // channel in offline mode.
            NetworkInterfaceAdapter = new GrpcNetworkInterfaceAdapter(_onlineChannel);
            NetworkStateAdapter = new GrpcControllerNetworkStateAdapter(_onlineChannel);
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
            // A fresh channel is built on every call, even for the address already in use;
            // SetChannel then disposes the previous offline channel.
            SetChannel(CreateChannel(address));
        }

        private void SetChannel(GrpcChannel channel)
        {
            // Adapters are moved before the old offline channel is disposed, so once the loop ends
            // none of them holds the channel that is about to be disposed.
            foreach (var adapter in _reconnectableAdapters)
                adapter.SetChannel(channel);

            // The previous offline channel is no longer used by any adapter.
            var previousOfflineChannel = _offlineChannel;
            // Example: going from online to address A finds previous null and stores A; going back
            // online finds previous A, stores null and disposes A; then going to address B stores
            // B and disposes nothing.
            _offlineChannel = channel == _onlineChannel ? null : channel;
            previousOfflineChannel?.Dispose();
        }

        /// <summary>
        /// Generic so the adapter keeps its concrete type for assignment to the typed properties
        /// while being stored as IChannelChangableAdapter.
        /// </summary>
        private T Reconnectable<T>(T adapter) where T : IChannelChangableAdapter
        {
            _reconnectableAdapters.Add(adapter);
            return adapter;
        }

        private static GrpcChannel CreateChannel(string address)
        {
            // Starts from GrpcControllerAdapter.CommonGrpcChannelOptions and sets the receive
            // limit to 67,108,864 bytes (64 × 1024 × 1024) before building the channel; every
            // channel this class creates goes through here.
            var options = GrpcControllerAdapter.CommonGrpcChannelOptions;
            options.MaxReceiveMessageSize = MaxReceiveMessageSize;
            return GrpcChannel.ForAddress(address, options);
        }
    }
}
