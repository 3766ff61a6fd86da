/*
 * Reports a presentation time value for one output stream, identified by entity id and stream
 * index.
 */
namespace Communication.Interfaces.StreamDynamicInfo;

public class OutputStreamDynamicInfoUpdateReceivedEventArgs(ulong entityId, ushort streamIndex, uint presentationTime) : EventArgs
{
    public ulong EntityId { get; } = entityId;
    public ushort StreamIndex { get; } = streamIndex;
    public uint PresentationTime { get; } = presentationTime;
}
