/*
 * Thrown when an entity could not be locked; keeps the id and prints it as 16 hex digits in the
 * message.
 */
namespace ControllerServiceModel.Exceptions
{
    public class EntityLockedException : AvdeccControllerException
    {
        public EntityLockedException(ulong entityId) : base("Could not lock entity with entityId " + Utils.EntityIdToHex(entityId))
        {
            EntityId = entityId;
        }

        public ulong EntityId { get; }
    }
}
