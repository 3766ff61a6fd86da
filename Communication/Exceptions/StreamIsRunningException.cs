/*
 * Communication error for an entity whose stream is running, carrying the entity id next to the
 * message.
 */
namespace Communication.Exceptions
{
    public class StreamIsRunningException : CommunicationException
    {
        public ulong EntityId { get; }

        public StreamIsRunningException(ulong entityId, string message) : base(message)
        {
            EntityId = entityId;
        }
    }
}
