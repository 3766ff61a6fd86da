/*
 * Publishes network interface events from the data store to gRPC subscribers through one
 * publisher. A new subscriber is registered and then sent an Added event, addressed to it alone,
 * for each interface the store holds. Later additions, removals and changes come from store events
 * and go to the publisher's observers. Added and Updated events carry the same fields, with null
 * strings sent as empty. Removed carries only the id. Each payload is packed into Any and tagged
 * by Type.
 */
using System.Linq;
using System.Threading.Tasks;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Streams the machine's network interfaces: the present ones first, as added, then every
    /// interface added, removed or changed.
    /// </summary>
    internal class NetworkInterfacesService : NetworkInterfaces.NetworkInterfacesBase, IGrpcService
    {
        private readonly INetworkInterfacesDataStore _dataStore;
        private readonly Publisher<NetworkInterfacesEvent> _publisher;

        public ServerServiceDefinition ServerServiceDefinition => NetworkInterfaces.BindService(this);

        public NetworkInterfacesService(INetworkInterfacesDataStore dataStore)
        {
            _dataStore = dataStore;
            _publisher = new Publisher<NetworkInterfacesEvent>("NetworkInterfaces");
            _dataStore.InterfaceAdded += OnInterfaceAdded;
            _dataStore.InterfaceRemoved += OnInterfaceRemoved;
            // The handlers are attached at construction and only Stop removes them.
            _dataStore.InterfaceChanged += OnInterfaceChanged;
        }

        public override Task ObserveNetworkInterfaces(NetworkInterfacesSubscription request, IServerStreamWriter<NetworkInterfacesEvent> responseStream, ServerCallContext context)
        {
            var observer = new ObserverContext<NetworkInterfacesEvent>(responseStream, context);
            // AddObserver runs before the snapshot loop, so interface events raised during the
            // loop still reach this subscriber. Its task keeps the stream open.
            var task = _publisher.AddObserver(observer);

            foreach (var networkInterface in _dataStore.GetInterfaces())
                _publisher.Publish(new PublishEvent<NetworkInterfacesEvent>(observer, CreateAddedEvent(networkInterface)));

            return task;
        }

        private void OnInterfaceAdded(object? sender, NetworkInterface e)
        {
            _publisher.NotifyObservers(CreateAddedEvent(e));
        }

        private void OnInterfaceRemoved(object? sender, NetworkInterface e)
        {
            // Only the id is sent; a null id becomes an empty string because protobuf string
            // fields do not accept null.
            _publisher.NotifyObservers(new NetworkInterfacesEvent
            {
                Type = NetworkInterfacesEventType.Removed,
                Event = Any.Pack(new InterfaceRemovedEvent { InterfaceId = e.Id ?? "" })
            });
        }

        private void OnInterfaceChanged(object? sender, NetworkInterface e)
        {
            var updated = new InterfaceUpdatedEvent
            {
                InterfaceId = e.Id ?? "",
                Description = e.Description ?? "",
                MacAddress = e.MacAddress ?? "",
                Alias = e.Alias ?? "",
                IsConnected = e.Connected,
                IsEnabled = e.Enabled,
            };
            // IpAddresses is a read-only repeated field, so addresses are appended rather than
            // assigned; a null list leaves it empty.
            if (e.IPAddresses != null)
                updated.IpAddresses.AddRange(e.IPAddresses);
            _publisher.NotifyObservers(new NetworkInterfacesEvent { Type = NetworkInterfacesEventType.Updated, Event = Any.Pack(updated) });
        }

        /// <summary>
        /// Shared by the subscription snapshot and OnInterfaceAdded, so both paths build identical
        /// Added events.
        /// </summary>
        private static NetworkInterfacesEvent CreateAddedEvent(NetworkInterface e)
        {
            var added = new InterfaceAddedEvent
            {
                InterfaceId = e.Id ?? "",
                Description = e.Description ?? "",
                MacAddress = e.MacAddress ?? "",
                Alias = e.Alias ?? "",
                IsConnected = e.Connected,
                IsEnabled = e.Enabled,
            };
            if (e.IPAddresses != null)
                added.IpAddresses.AddRange(e.IPAddresses);
            // Type mirrors the packed message, so a client can tell from it which message to
            // unpack from Any.
            return new NetworkInterfacesEvent { Type = NetworkInterfacesEventType.Added, Event = Any.Pack(added) };
        }

        public void Stop()
        {
            _dataStore.InterfaceAdded -= OnInterfaceAdded;
            _dataStore.InterfaceRemoved -= OnInterfaceRemoved;
            _dataStore.InterfaceChanged -= OnInterfaceChanged;
            _publisher.Stop();
        }

        public bool HasAnyObserver()
        {
            // True while at least one subscriber remains on the publisher.
            return _publisher.NumberOfObservers > 0;
        }
    }
}
