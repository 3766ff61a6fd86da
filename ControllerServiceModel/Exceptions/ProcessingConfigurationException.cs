/*
 * Wraps a failure while processing an entity's configuration, appending the hex entity id to the
 * inner message.
 */
using System;

namespace ControllerServiceModel.Exceptions
{
    public class ProcessingConfigurationException : AvdeccControllerException
    {
        public ProcessingConfigurationException(ulong entityId, Exception ex) : base(ex.Message + " EntityId=" + Utils.EntityIdToHex(entityId), ex) { }
    }
}
