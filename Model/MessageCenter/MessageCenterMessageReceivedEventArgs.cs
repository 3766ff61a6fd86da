/*
 * Event payload that carries one received LogMessage to message-center subscribers.
 */
namespace Model.MessageCenter
{
    public class MessageCenterMessageReceivedEventArgs : EventArgs
    {
        public MessageCenterMessageReceivedEventArgs(LogMessage message)
        {
            Message = message;
        }

        public LogMessage Message { get; }
    }
}
