/*
 * Notification payload whose timestamp, type and level come through the constructor, while every
 * other field is a nullable init-only property set by an object initializer.
 */
using Communication.Dto.StreamConnection;
using Communication.Interfaces.SystemId;

namespace Communication.Interfaces.MessageCenter
{
    public class NotificationReceivedEventArgs(DateTimeOffset dateTimeOffset, NotificationType type, NotificationLogLevel level) : EventArgs
    {
        public DateTimeOffset DateTimeOffset { get; init; } = dateTimeOffset;
        public NotificationType Type { get; init; } = type;
        public NotificationLogLevel Level { get; init; } = level;

        // optional params
        public ulong? EntityId { get; init; }
        /// <summary>
        /// Consumers must null-check these, since a given notification may leave any of them unset.
        /// </summary>
        public List<uint>? StreamIndexes { get; init; }
        public StreamConnectionDto? Connection { get; init; }
        public uint? AvbInterfaceIndex { get; init; }
        public string? Text { get; init; }
        public AvailableSystemIdDto? SystemId { get; init; }
    }
}
