/*
 * Streams discovery events about other controllers from the service, turning each into event args
 * that hold the entity id, the online flag and the name. SetChannel replaces the client only after
 * AssertNotRunning, which is why the field is not readonly.
 */
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the discovery events of the other controllers on the network.
    /// </summary>
    public class GrpcRemoteControllersAdapter :
        GrpcBaseAdapter<CoreProtos.RemoteControllerDiscoverEvent,
            RemoteControllerDiscoveryEventReceivedEventArgs>, IRemoteControllersAdapter, IChannelChangableAdapter
    {
        private CoreProtos.Controller.ControllerClient _client;

        public GrpcRemoteControllersAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.Controller.ControllerClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            AssertNotRunning();
            _client = new CoreProtos.Controller.ControllerClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.RemoteControllerDiscoverEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveRemoteControllersDiscovery(new CoreProtos.ControllerSubscription(), cancellationToken: token);
        }

        /// <summary>
        /// A controller that sent no name is reported with an empty one.
        /// </summary>
        protected override void HandleEvent(CoreProtos.RemoteControllerDiscoverEvent currentEvent)
        {
            // HasName tells a name that was never set apart from one that was sent, yet an unset
            // name and a sent empty name both reach subscribers as the same empty string.
            OnEventReceived(new RemoteControllerDiscoveryEventReceivedEventArgs(currentEvent.EntityId,
                currentEvent.IsOnline,
                currentEvent.HasName ? currentEvent.Name : ""));
        }
    }
}
