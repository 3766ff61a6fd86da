/*
 * Serializable exception for a stream that cannot be found, with the standard constructors
 * including the protected one used for deserialization; it derives from Exception directly, not
 * from AvdeccControllerException.
 */
using System;

namespace ControllerServiceModel
{
    [Serializable]
    public class StreamNotFoundException : Exception
    {
        public StreamNotFoundException() : base() { }
        public StreamNotFoundException(string message) : base(message) { }
        public StreamNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        protected StreamNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
