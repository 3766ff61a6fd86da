/*
 * Describes one change of the message center log list; the private constructor leaves the three
 * factories as the only way to build it, so each event type carries matching fields.
 */
using ViewModels.MessageCenter;

namespace ViewModels.Services.Interfaces;

/// <summary>
/// A change of the message center's log list, with the counter and highest level after it.
/// </summary>
public class MessageCenterLogsUpdatedEventArgs : EventArgs
{
	private MessageCenterLogsUpdatedEventArgs(MessageCenterLogsUpdatedType eventType, EventLogMessage? newMessage, int messageCounter, EventLogLevel? highestMessageLevel)
	{
		EventType = eventType;
		NewMessage = newMessage;
		MessageCounter = messageCounter;
		HighestMessageLevel = highestMessageLevel;
	}

	public MessageCenterLogsUpdatedType EventType { get; }
	public EventLogMessage? NewMessage { get; }
	public int MessageCounter { get; }
	public EventLogLevel? HighestMessageLevel { get; }

	/// <summary>
	/// Added events carry the new message, the counter and the highest level.
	/// </summary>
	public static MessageCenterLogsUpdatedEventArgs CreateLogAddedEventArgs(EventLogMessage newMessage, int messageCounter, EventLogLevel? highestMessageLevel)
		=> new(MessageCenterLogsUpdatedType.Added, newMessage, messageCounter, highestMessageLevel);

	/// <summary>
	/// Cleared and reset-counter events carry no message, a zero counter and no level.
	/// </summary>
	public static MessageCenterLogsUpdatedEventArgs CreateLogsClearedEventArgs()
		=> new(MessageCenterLogsUpdatedType.Cleared, null, 0, null);

	public static MessageCenterLogsUpdatedEventArgs CreateResetCounterEventArgs()
		=> new(MessageCenterLogsUpdatedType.ResetCounter, null, 0, null);
}
