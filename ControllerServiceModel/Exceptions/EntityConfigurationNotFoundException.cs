/*
 * Serializable exception for a missing entity configuration, with the usual constructors including
 * the protected one used for deserialization; it derives from Exception, not
 * AvdeccControllerException, so catch blocks for the latter miss it.
 */
using System;

namespace ControllerServiceModel.Exceptions
{
    [Serializable]
    public class EntityConfigurationNotFoundException : Exception
    {
        public EntityConfigurationNotFoundException() : base() { }
        public EntityConfigurationNotFoundException(string message) : base(message) { }
        public EntityConfigurationNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        protected EntityConfigurationNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
