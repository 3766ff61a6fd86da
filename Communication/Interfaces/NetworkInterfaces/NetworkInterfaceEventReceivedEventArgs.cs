/*
 * Payload for network interface events built as a tagged union: each public constructor sets Type
 * to added, removed or updated and fills only the matching DTO, leaving the others null. Read Type
 * before touching a payload property.
 */
using Communication.Dto.NetworkInterfaces;

namespace Communication.Interfaces.NetworkInterfaces
{
    public class NetworkInterfaceEventReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Each access yields a new instance with Type Unknown and all three payloads null, for
        /// events matching no known kind.
        /// </summary>
        public static NetworkInterfaceEventReceivedEventArgs Unknown => new();

        private NetworkInterfaceEventReceivedEventArgs()
        {
            Type = NetworkInterfaceEventType.Unknown;
        }

        public NetworkInterfaceEventReceivedEventArgs(InterfaceAddedEventDto addedEvent)
        {
            Type = NetworkInterfaceEventType.InterfaceAdded;
            AddedEvent = addedEvent;
        }

        public NetworkInterfaceEventReceivedEventArgs(InterfaceRemovedEventDto removedEvent)
        {
            Type = NetworkInterfaceEventType.InterfaceRemoved;
            RemovedEvent = removedEvent;
        }

        public NetworkInterfaceEventReceivedEventArgs(InterfaceUpdatedEventDto updatedEvent)
        {
            Type = NetworkInterfaceEventType.InterfaceUpdated;
            UpdatedEvent = updatedEvent;
        }

        public NetworkInterfaceEventType Type { get; }
        public InterfaceAddedEventDto? AddedEvent { get; }
        public InterfaceRemovedEventDto? RemovedEvent { get; }
        public InterfaceUpdatedEventDto? UpdatedEvent { get; }
    }
}
