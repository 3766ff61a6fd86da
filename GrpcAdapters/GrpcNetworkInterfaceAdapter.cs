/*
 * Turns the service's stream of network interface changes into
 * NetworkInterfaceEventReceivedEventArgs. CreateEventStream opens a server-streaming subscription
 * with an empty request, using the client built from the constructor's channel. HandleEvent maps
 * each received message to an added, removed or updated DTO and hands it to OnEventReceived. The
 * client field is readonly and the class has no SetChannel, so an adapter stays bound to the
 * channel it was given.
 */
using Communication.Dto.NetworkInterfaces;
using Communication.Interfaces;
using Communication.Interfaces.NetworkInterfaces;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the network interfaces of the machine the service runs on. It stays on the
    /// main service address, also in offline mode.
    /// </summary>
    public class GrpcNetworkInterfaceAdapter :
        GrpcBaseAdapter<CoreProtos.NetworkInterfacesEvent,
            NetworkInterfaceEventReceivedEventArgs>, INetworkInterfaceAdapter
    {
        private readonly CoreProtos.NetworkInterfaces.NetworkInterfacesClient _client;

        public GrpcNetworkInterfaceAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.NetworkInterfaces.NetworkInterfacesClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.NetworkInterfacesEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveNetworkInterfaces(new CoreProtos.NetworkInterfacesSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.NetworkInterfacesEvent currentEvent)
        {
            // A case matches only when the type tag fits and the packed payload also unpacks as
            // the matching message. A Removed tag carrying an InterfaceAddedEvent, or any unlisted
            // tag, yields Unknown, so such events are still raised rather than dropped.
            // IpAddresses is copied into a new list for each DTO.
            OnEventReceived(currentEvent.Type switch
            {
                CoreProtos.NetworkInterfacesEventType.Added when currentEvent.Event.TryUnpack(out CoreProtos.InterfaceAddedEvent added)
                    => new NetworkInterfaceEventReceivedEventArgs(new InterfaceAddedEventDto(added.InterfaceId, added.Description,
                        added.MacAddress, added.Alias, added.IsConnected, added.IsEnabled, added.IpAddresses.ToList())),
                CoreProtos.NetworkInterfacesEventType.Removed when currentEvent.Event.TryUnpack(out CoreProtos.InterfaceRemovedEvent removed)
                    => new NetworkInterfaceEventReceivedEventArgs(new InterfaceRemovedEventDto(removed.InterfaceId)),
                CoreProtos.NetworkInterfacesEventType.Updated when currentEvent.Event.TryUnpack(out CoreProtos.InterfaceUpdatedEvent updated)
                    => new NetworkInterfaceEventReceivedEventArgs(new InterfaceUpdatedEventDto(updated.InterfaceId, updated.Description,
                        updated.MacAddress, updated.Alias, updated.IsConnected, updated.IsEnabled, updated.IpAddresses.ToList())),
                _ => NetworkInterfaceEventReceivedEventArgs.Unknown,
            });
        }
    }
}
