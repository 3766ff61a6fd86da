/*
 * Adds a stream index to the entity id for logs about one stream of an entity; both are fixed at
 * construction.
 */
using System;

namespace ControllerServiceModel.MessageCenter
{
    public abstract class MessageCenterLogWithStreamIndex : MessageCenterLogWithEntity
    {
        public UInt16 StreamIndex { get; }


        protected MessageCenterLogWithStreamIndex(ulong entityId, UInt16 streamIndex) : base(entityId)
        {
            StreamIndex = streamIndex;
        }
    }
}
