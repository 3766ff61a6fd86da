/*
 * Thrown for an entity id that is not discovered; keeps the id and prints it as 16-digit hex.
 */
namespace ControllerServiceModel.Exceptions
{
    public class EntityNotFoundException : AvdeccControllerException
    {
        public EntityNotFoundException(ulong entityId) : base($"Entity with EntityId={Utils.EntityIdToHex(entityId)} is not discovered")
        {
            EntityId = entityId;
        }
        public ulong EntityId { get; }
    }
}
