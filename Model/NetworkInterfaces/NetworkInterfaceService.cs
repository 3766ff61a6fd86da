/*
 * Maintains the set of host network interfaces keyed by Id and fed by adapter events. Adds and
 * removals change the set and raise InterfaceCollectionChanged with a sorted snapshot, while
 * updates mutate the existing instance and raise InterfaceUpdated. The NotSelected sentinel is
 * seeded into the set on each start, so it heads AvailableInterfaces.
 */
using System.Collections.Concurrent;
using System.Linq;
using Communication.Dto.NetworkInterfaces;
using Communication.Interfaces;
using Communication.Interfaces.NetworkInterfaces;
using Model.Utils;

namespace Model.NetworkInterfaces
{
    public class NetworkInterfaceService : INetworkInterfaceService, IStartableService
    {
        private readonly INetworkInterfaceAdapter _interfaceAdapter;
        private readonly ConcurrentDictionary<string, NetworkInterface> _interfaces = new();
        
        public NetworkInterfaceService(IAdaptersManager adaptersManager)
        {
            _interfaceAdapter = adaptersManager.NetworkInterfaceAdapter;
        }

        public event EventHandler<NetworkInterfaceCollectionChangedEventArgs> InterfaceCollectionChanged;
        public event EventHandler<InterfaceUpdatedEventArgs> InterfaceUpdated;

        /// <summary>
        /// Builds a new sorted list on every read, ordered by NetworkInterface.CompareTo; later
        /// events do not change the membership of a list already handed out.
        /// </summary>
        public IReadOnlyList<INetworkInterface> AvailableInterfaces =>
            _interfaces.Values.OrderBy(x => x).ToList().AsReadOnly();

        public void StartListening()
        {
            // Clearing discards interfaces from a previous listening run before the sentinel is
            // seeded and the handler is attached.
            _interfaces.Clear();
            _interfaces.TryAdd(NetworkInterface.NotSelected.Id, NetworkInterface.NotSelected);
            _interfaceAdapter.EventReceived += InterfaceAdapterEventReceived;
            SafeAdapterStarter.StartListeningAndReportException(_interfaceAdapter);
        }
    
        public void StopListening()
        {
            _interfaceAdapter.StopListening();
            _interfaceAdapter.EventReceived -= InterfaceAdapterEventReceived;
        }
        
        public INetworkInterface? GetInterfaceById(string id)
        {
            this._interfaces.TryGetValue(id, out var networkInterface);
            return networkInterface;
        }

        private void InterfaceAdapterEventReceived(object? sender, NetworkInterfaceEventReceivedEventArgs e)
        {
            if (e.Type == NetworkInterfaceEventType.Unknown) return;
            
            if (e.Type == NetworkInterfaceEventType.Added)
            {
                // TryAdd keeps the existing entry when an Id is already present, yet the
                // collection event is still raised.
                _interfaces.TryAdd(e.AddedEvent.interfaceId, NetworkInterface.FromAddEvent(e.AddedEvent));
                InterfaceCollectionChanged?.Invoke(this, new NetworkInterfaceCollectionChangedEventArgs(this.AvailableInterfaces));
            }
            if (e.Type == NetworkInterfaceEventType.Removed)
            {
                // A removal for an unknown Id changes nothing but still raises the collection
                // event.
                _interfaces.TryRemove(e.RemovedEvent.interfaceId, out var removedInterface);
                InterfaceCollectionChanged?.Invoke(this, new NetworkInterfaceCollectionChangedEventArgs(this.AvailableInterfaces));
            }
            // Updates for Ids not in the set are dropped; known ones are changed in place, so the
            // instance reference stays the same.
            if (e.Type == NetworkInterfaceEventType.Updated && _interfaces.TryGetValue(e.UpdatedEvent.interfaceId, out var updatedInterface))
            {
                updatedInterface.Update(e.UpdatedEvent);
                this.InterfaceUpdated?.Invoke(this, new InterfaceUpdatedEventArgs(updatedInterface));
            }
        }
    }
}
