/*
 * Communication error tied to one entity, keeping its id beside the message for handlers.
 */
namespace Communication.Exceptions;

public class EntityLockedException : CommunicationException
{
    public ulong EntityId { get; }

    public EntityLockedException(ulong entityId, string message) : base(message)
    {
        EntityId = entityId;
    }
}
