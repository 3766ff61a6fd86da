/*
 * Wraps the controller network state gRPC client in two ways. Two calls set the selected
 * interfaces and create an offline endpoint, and an observed state stream is turned into
 * controller event arguments. It has no SetChannel, so its client stays bound to the channel it
 * was built with.
 */
using Communication.Dto.Controller;
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the selected network interfaces and their online state. It stays on the
    /// main service address, also in offline mode, where it creates the offline endpoint.
    /// </summary>
    public class GrpcControllerNetworkStateAdapter :
        GrpcBaseAdapter<CoreProtos.ControllerEvent,
            ControllerEventReceivedEventArgs>, IControllerNetworkStateAdapter
    {
        /// <summary>
        /// Readonly because this adapter is never moved to another channel.
        /// </summary>
        private readonly CoreProtos.ControllerNetworkState.ControllerNetworkStateClient _client;

        public GrpcControllerNetworkStateAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.ControllerNetworkState.ControllerNetworkStateClient(channel);
        }

        /// <summary>
        /// The keys are interface indexes (0 primary, 1 secondary), the values interface ids.
        /// </summary>
        public Task SetNetworkInterfaces(Dictionary<uint, string> interfacesId)
        {
            return SafeClientCall(() =>
            {
                var request = new CoreProtos.SetInterfacesRequest();
                // Every key-value pair of the dictionary is copied into the request's map field;
                // an empty dictionary sends a request with no interfaces.
                request.InterfacesId.Add(interfacesId);
                return _client.SetInterfacesIdAsync(request).ResponseAsync;
            });
        }

        public Task<OfflineEndpointInfo> CreateOfflineEndpoint(bool loadCurrentDevices)
        {
            return SafeClientCall(async () =>
            {
                var response = await _client.CreateOfflineEndpointAsync(new CoreProtos.CreateOfflineEndpointRequest
                {
                    LoadCurrentDevices = loadCurrentDevices
                });
                // Only the response's port is kept, wrapped in OfflineEndpointInfo.
                return new OfflineEndpointInfo(response.Port);
            });
        }

        protected override AsyncServerStreamingCall<CoreProtos.ControllerEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveState(new CoreProtos.ControllerSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.ControllerEvent currentEvent)
        {
            // The event type picks the payload message to unpack. If the type is listed but the
            // payload does not unpack as that message, or the type is not listed, the handlers get
            // ControllerEventReceivedEventArgs.Unknown. Example: an OnlineStatusChanged event
            // carrying index 1 and false becomes an OnlineStatusChangedEventDto(1, false).
            OnEventReceived(currentEvent.Type switch
            {
                CoreProtos.ControllerEventType.SelectedInterfacesChanged when currentEvent.Event.TryUnpack(out CoreProtos.SelectedInterfacesChangedEvent selected)
                    => new ControllerEventReceivedEventArgs(new SelectedInterfaceChangedEventDto(selected.Index, selected.InterfaceId)),
                CoreProtos.ControllerEventType.OnlineStatusChanged when currentEvent.Event.TryUnpack(out CoreProtos.OnlineStatusChangedEvent online)
                    => new ControllerEventReceivedEventArgs(new OnlineStatusChangedEventDto(online.Index, online.IsOnline)),
                _ => ControllerEventReceivedEventArgs.Unknown,
            });
        }
    }
}
