/*
 * Kinds of entity discovery event; Unknown is the zero value.
 */
namespace Communication.Interfaces.Controller;

public enum EntityDiscoveryEventType
{
    Unknown,
    EntityOnline,
    EntityUpdated,
    EntityOffline,
}
