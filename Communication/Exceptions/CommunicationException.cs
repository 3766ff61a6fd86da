/*
 * Base exception for the communication layer, offering the standard message and inner-cause
 * constructors that derived exceptions pass through.
 */
namespace Communication.Exceptions
{
    public class CommunicationException : Exception
    {
        public CommunicationException()
        {
        }

        public CommunicationException(string message) : base(message)
        {
        }

        public CommunicationException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
