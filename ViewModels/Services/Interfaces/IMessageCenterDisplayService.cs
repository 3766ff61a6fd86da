/*
 * Contract for the message center: its open and floating state, the log list, a message counter
 * and the highest level, events for state and log changes, and a floating window handle.
 */
using System.Collections.Generic;
using ViewModels.MessageCenter;

namespace ViewModels.Services.Interfaces;

public interface IMessageCenterDisplayService
{
	bool IsOpen { get; }
	bool IsFloating { get; }
	IReadOnlyList<EventLogMessage> Logs { get; }
	int MessageCounter { get; }
	EventLogLevel? HighestMessageLevel { get; }

	event EventHandler<MessageCenterStateChangedEventArgs>? StateChanged;
	event EventHandler<MessageCenterLogsUpdatedEventArgs>? LogsUpdated;

	void ResetMessageCounter();

	void OpenMessageCenter();

	void CloseMessageCenter();

	void DetachOrAttach();

	object GetFloatingWindow();
}

public enum MessageCenterLogsUpdatedType { Added, Cleared, ResetCounter }
