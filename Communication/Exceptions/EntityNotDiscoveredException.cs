/*
 * Communication error about one entity that is not discovered, exposing that entity's id so
 * callers can tell which one failed.
 */
namespace Communication.Exceptions
{
    public class EntityNotDiscoveredException : CommunicationException
    {
        public ulong EntityId { get; }

        public EntityNotDiscoveredException(ulong entityId, string message) : base(message)
        {
            EntityId = entityId;
        }
    }
}
