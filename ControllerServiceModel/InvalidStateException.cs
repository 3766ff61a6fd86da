/*
 * Exception type for an invalid state, with the standard set of exception constructors, marked
 * serializable.
 */
using System;
using System.Runtime.Serialization;

namespace ControllerServiceModel
{
    [Serializable]
    public class InvalidStateException : Exception
    {
        public InvalidStateException()
        {
        }

        public InvalidStateException(string message)
          : base(message)
        {
        }

        public InvalidStateException(string message, Exception innerException)
          : base(message, innerException)
        {
        }

        /// <summary>
        /// This constructor lets the runtime rebuild the exception from SerializationInfo, as
        /// Exception's own serialization constructor does.
        /// </summary>
        protected InvalidStateException(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }
    }
}
