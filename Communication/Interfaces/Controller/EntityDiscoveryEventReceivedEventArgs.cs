/*
 * Payload for entity discovery events shaped as a tagged union: each public constructor sets Type
 * to online, updated or offline and fills only the matching DTO, leaving the other two null.
 * Handlers read Type first and then only the property it names.
 */
using Communication.Dto.Controller;

namespace Communication.Interfaces.Controller
{
    public class EntityDiscoveryEventReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// A new instance per access whose Type is Unknown and whose three payloads are all null,
        /// usable for events that match no known kind.
        /// </summary>
        public static EntityDiscoveryEventReceivedEventArgs Unknown => new();

        private EntityDiscoveryEventReceivedEventArgs()
        {
            Type = EntityDiscoveryEventType.Unknown;
        }

        public EntityDiscoveryEventReceivedEventArgs(EntityOnlineEventDto entityOnlineEvent)
        {
            Type = EntityDiscoveryEventType.EntityOnline;
            EntityOnlineEvent = entityOnlineEvent;
        }

        public EntityDiscoveryEventReceivedEventArgs(EntityUpdatedEventDto entityUpdatedEvent)
        {
            Type = EntityDiscoveryEventType.EntityUpdated;
            EntityUpdatedEvent = entityUpdatedEvent;
        }

        public EntityDiscoveryEventReceivedEventArgs(EntityOfflineEventDto entityOfflineEvent)
        {
            Type = EntityDiscoveryEventType.EntityOffline;
            EntityOfflineEvent = entityOfflineEvent;
        }

        public EntityDiscoveryEventType Type { get; }
        public EntityOnlineEventDto? EntityOnlineEvent { get; }
        public EntityUpdatedEventDto? EntityUpdatedEvent { get; }
        public EntityOfflineEventDto? EntityOfflineEvent { get; }
    }
}
