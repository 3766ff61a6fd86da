/*
 * Turns message-center messages into display log entries and tracks whether the message center is
 * open and whether it floats in its own window. The constructor converts the messages already
 * present, then subscribes to the received and cleared events. The log list, the countable-message
 * counter and the highest level are updated under one lock, and LogsUpdated is raised after each
 * change. Open, close and detach/attach calls update the two flags, drive the window service and
 * raise StateChanged. Closing the floating window from outside goes back through
 * CloseMessageCenter.
 */
using Model.MessageCenter;
using Communication.Interfaces.MessageCenter;
using ViewModels.MessageCenter;
using ViewModels.Services.Interfaces;
using Model;
using Model.Controller;

namespace ViewModels.Services
{
    public class MessageCenterDisplayService : IMessageCenterDisplayService
    {
        private readonly Model.Analytics.IAnalyticsService _analyticsService;

        private readonly IMessageCenterWindowService _messageCenterWindowService;

        private bool _isFloating;
        private bool _isOpen;
        private readonly List<EventLogMessage> _logs;
        private int _messageCounter;
        private EventLogLevel? _highestMessageLevel;
        private readonly object _syncLock = new();

        public MessageCenterDisplayService(IMessageCenterService messageCenterService, ILocalizationService localizationService,
            IDevicesService devicesService, Model.Analytics.IAnalyticsService analyticsService,
            IMessageCenterWindowService messageCenterWindowService)
        {
            _analyticsService = analyticsService;
            _messageCenterWindowService = messageCenterWindowService;

            // The state is reset only when the window closes while the center is open and
            // floating; in any other state the event is ignored.
            _messageCenterWindowService.WindowClosed += (s, e) =>
            {
                if (_isOpen && _isFloating)
                {
                    CloseMessageCenter();
                }
            };

            // Seeds the list from the messages the service already holds, so the display starts in
            // step with it.
            _logs = new List<EventLogMessage>(messageCenterService.Messages.Select(m => BuildEventLogMessage(m, localizationService, devicesService)));
            _messageCounter = _logs.Count(m => m.IsCountable);
            if (_logs.Count != 0)
            {
                // Guarded because Min throws on an empty sequence; with no messages the level
                // stays null.
                _highestMessageLevel = _logs.Min(m => m.Level);
            }

            messageCenterService.MessageReceived += (s, e) =>
            {
                var newLog = BuildEventLogMessage(e.Message, localizationService, devicesService);

                // Add, count and level change together under the lock, so readers of Logs or
                // HighestMessageLevel never see them out of step.
                lock (_syncLock)
                {
                    _logs.Add(newLog);

                    if (newLog.IsCountable)
                    {
                        _messageCounter += 1;
                    }

                    // Keeps the smaller numeric level value. When none is stored yet, Trace is the
                    // starting value, so the first message's level wins unless it is numerically
                    // above Trace.
                    _highestMessageLevel =
                        (EventLogLevel)Math.Min((int)(HighestMessageLevel ?? EventLogLevel.Trace), (int)newLog.Level);
                }

                LogsUpdated?.Invoke(this, MessageCenterLogsUpdatedEventArgs.CreateLogAddedEventArgs(newLog, _messageCounter, _highestMessageLevel));
            };

            messageCenterService.MessagesCleared += (s, e) =>
            {
                lock (_syncLock)
                {
                    // Each entry is disposed before the list is emptied, because cleared entries
                    // are not used again.
                    _logs.ForEach(l => l.Dispose());
                    _logs.Clear();
                    _messageCounter = 0;
                    _highestMessageLevel = null;
                }
                LogsUpdated?.Invoke(this, MessageCenterLogsUpdatedEventArgs.CreateLogsClearedEventArgs());
            };
        }

        /// <summary>
        /// Picks the entry type from the notification type: the two OneCall types give a stream
        /// entry, the arm-OneCall and field-bus types give a connection entry, and every other type
        /// gives a default entry. Each entry copies the message's Countable flag.
        /// </summary>
        private EventLogMessage BuildEventLogMessage(LogMessage message, ILocalizationService localizationService, IDevicesService devicesService)
        {
            EventLogMessage eventLogMessage;
            switch (message.Type)
            {
                case NotificationType.OneCallSuccess:
                case NotificationType.OneCallFailure:
                    eventLogMessage = new OneStreamEventLogMessage(message, localizationService, devicesService)
                    {
                        IsCountable = message.Countable
                    };
                    break;
                case NotificationType.ArmOneCallSuccess:
                case NotificationType.ArmOneCallFailure:
                case NotificationType.FieldBusSuccess:
                case NotificationType.FieldBusFailure:
                    eventLogMessage = new ConnectionEventLogMessage(message, localizationService, devicesService)
                    {
                        IsCountable = message.Countable
                    };
                    break;
                default:
                    eventLogMessage = new DefaultEventLogMessage(message, localizationService, devicesService)
                    {
                        IsCountable = message.Countable
                    };
                    break;
            }

            return eventLogMessage;
        }

        public event EventHandler<MessageCenterStateChangedEventArgs>? StateChanged;

        public event EventHandler<MessageCenterLogsUpdatedEventArgs>? LogsUpdated;

        public IReadOnlyList<EventLogMessage> Logs
        {
            get
            {
                lock (_syncLock)
                {
                    // Returns a copy made under the lock, so callers enumerate a snapshot that
                    // later adds or clears do not change.
                    return _logs.ToList().AsReadOnly(); // Thread-safe expose of Logs
                }
            }
        }

        public bool IsOpen => _isOpen;

        public bool IsFloating => _isFloating;

        public int MessageCounter => _messageCounter;

        public EventLogLevel? HighestMessageLevel
        {
            get
            {
                lock (_syncLock)
                {
                    return _highestMessageLevel;
                }
            }
        }

        /// <summary>
        /// Zeroes the counter and level and marks every entry acknowledged, but keeps the entries
        /// in the list.
        /// </summary>
        public void ResetMessageCounter()
        {
            lock (_syncLock)
            {
                _messageCounter = 0;
                _highestMessageLevel = null;
                _logs.ForEach(log => log.IsAcknowledged = true);
            }

            _analyticsService.ReportEventLogCounterResetClicked();
            LogsUpdated?.Invoke(this, MessageCenterLogsUpdatedEventArgs.CreateResetCounterEventArgs());
        }

        /// <summary>
        /// Does nothing when already closed. Otherwise it closes the window whether or not it
        /// floats, and keeps _isFloating so the next open restores the same mode.
        /// </summary>
        public void CloseMessageCenter()
        {
            if (!_isOpen)
            {
                return;
            }

            _isOpen = false;
            _messageCenterWindowService.CloseWindow();

            StateChanged?.Invoke(this, new MessageCenterStateChangedEventArgs(_isOpen, _isFloating));
        }

        /// <summary>
        /// Reopens in the mode last used: a separate window if _isFloating is set, otherwise
        /// attached to the main window.
        /// </summary>
        public void OpenMessageCenter()
        {
            if (_isOpen)
            {
                return;
            }

            if (_isFloating)
            {
                DetachWindow();
            }
            else
            {
                AttachWindow();
            }

            _isOpen = true;
            StateChanged?.Invoke(this, new MessageCenterStateChangedEventArgs(_isOpen, _isFloating));
        }

        /// <summary>
        /// Only works while open; it flips between attached and floating and then reports the new
        /// pair of flags.
        /// </summary>
        public void DetachOrAttach()
        {
            if (!_isOpen)
            {
                return;
            }

            if (_isFloating)
            {
                AttachWindow();
            }
            else
            {
                DetachWindow();
            }

            StateChanged?.Invoke(this, new MessageCenterStateChangedEventArgs(_isOpen, _isFloating));
        }

        public object? GetFloatingWindow()
        {
            return _messageCenterWindowService.GetWindow();
        }

        private void AttachWindow()
        {
            // The flag is set before the window service call, so anything the call triggers
            // already sees the new mode.
            _isFloating = false;
            _messageCenterWindowService.CloseAndReturnToMainWindow();
        }

        private void DetachWindow()
        {
            // The flag is set before the window opens, so a WindowClosed event raised from here on
            // finds _isFloating true.
            _isFloating = true;
            _messageCenterWindowService.OpenWindow();
        }
    }
}
