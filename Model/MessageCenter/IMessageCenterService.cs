/*
 * Keeps the message center's list of log messages and raises events when one arrives or all are
 * cleared. Older logs can be requested by time or by count, and messages can be saved to a file
 * URI.
 */
namespace Model.MessageCenter;

public interface IMessageCenterService : IStartableService
{
    event EventHandler<MessageCenterMessageReceivedEventArgs> MessageReceived;
    event EventHandler<EventArgs> MessagesCleared;
    
    IReadOnlyList<LogMessage> Messages { get; }
    
    void RequestPrecedentLogs(DateTimeOffset allLogsSince);
    void RequestPrecedentLogs(int numberOfRequestingLogs);
    
    void AddMessage(LogMessage message);
    
    void ClearMessages();
    
    Task SaveMessages(Uri filePath);
    
    void AddSelectedNetworkInterfaceMessage(INetworkInterface networkInterface);

    Task SetupDebugLogs(bool enabled);
}
