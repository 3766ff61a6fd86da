/*
 * Immutable record of one message-center entry. The timestamp, notification type and log level are
 * required by the constructor, and every other detail is an optional init-only property set
 * through an object initializer.
 */
using Communication.Interfaces.MessageCenter;
using Model.Controller;
using Model.SystemId;

namespace Model.MessageCenter
{
    public class LogMessage
    {
        public LogMessage(DateTimeOffset timestamp, NotificationType type, NotificationLogLevel level)
        {
            Timestamp = timestamp;
            Type = type;
            Level = level;
        }

        public DateTimeOffset Timestamp { get; }

        public NotificationType Type { get; }
        
        public NotificationLogLevel Level { get; } 
        
        public EntityId? EntityId { get; init; }
        
        public List<uint>? StreamIndexes { get; init; }
        
        public StreamConnection? Connection { get; init; }
        
        /// <summary>
        /// Defaults to true, so a message counts unless its creator sets this to false.
        /// </summary>
        public bool Countable { get; init; } = true;

        public uint? AvbInterfaceIndex { get; init; }

        public string? Text { get; init; }
        
        public DeviceSystem? SystemId { get; init; }
    }
}
