using ControllerServiceModel.MessageCenter;

namespace ControllerServiceModel
{
    /// <summary>
    /// The log entries of the message center: the errors still standing, and each new entry.
    /// </summary>
    public interface IMessageCenter
    {
        event EventHandler<MessageCenterLog> NewLogEntry;

        ICollection<MessageCenterLog> GetExistingErrors();
    }
}
