namespace Communication.Interfaces.MessageCenter
{
    public interface IMessageCenterAdapter : IBaseAdapter<NotificationReceivedEventArgs>
    {
        /// <summary>
        /// true turns the debug logs on and false turns them off.
        /// </summary>
        Task SetupDebugLogs(bool enabled);
    }
}
