/*
 * Thrown when an operation on an entity fails because a stream is running; the message carries the
 * id in hex.
 */
namespace ControllerServiceModel.Exceptions
{
    public class StreamIsRunningException : AvdeccControllerException
    {
        public StreamIsRunningException(ulong entityId) : base($"Operation for entity {Utils.EntityIdToHex(entityId)} failed. StreamIsRunnig")
        {
            EntityId = entityId;
        }
        public ulong EntityId { get; }
    }
}
