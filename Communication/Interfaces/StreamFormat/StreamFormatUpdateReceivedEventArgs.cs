/*
 * Reports a stream's format as a raw 64-bit value for one entity and stream index.
 */
namespace Communication.Interfaces.StreamFormat
{
    public class StreamFormatUpdateReceivedEventArgs(ulong entityId, ushort streamIndex, ulong format) : EventArgs
    {
        public ulong EntityId { get; } = entityId;
        public ushort StreamIndex { get; } = streamIndex;
        public ulong Format { get; } = format;
    }
}
