/*
 * Abstract base for logs about one entity, holding the id that subclasses match on.
 */
namespace ControllerServiceModel.MessageCenter
{
    public abstract class MessageCenterLogWithEntity : MessageCenterLog
    {
        public ulong EntityId { get; }


        protected MessageCenterLogWithEntity(ulong entityId)
        {
            EntityId = entityId;
        }
    }
}
