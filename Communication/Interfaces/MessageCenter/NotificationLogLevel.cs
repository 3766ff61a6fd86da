namespace Communication.Interfaces.MessageCenter
{
    /// <summary>
    /// Most to least severe, as the service reports them.
    /// </summary>
    public enum NotificationLogLevel
    {
        Error,
        Warning,
        Info,
        Debug,
        Trace,
    }
}
