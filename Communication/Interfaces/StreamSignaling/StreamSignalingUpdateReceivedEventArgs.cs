/*
 * Reports signal values for one stream, each a boolean keyed by a 16-bit index, with the entity id
 * and stream index.
 */
namespace Communication.Interfaces.StreamSignaling;

public class StreamSignalingUpdateReceivedEventArgs(ulong entityId, ushort streamIndex, IReadOnlyDictionary<ushort, bool> signalValues) : EventArgs
{
    public ulong EntityId { get; } = entityId;
    public ushort StreamIndex { get; } = streamIndex;
    public IReadOnlyDictionary<ushort, bool> SignalValues { get; } = signalValues;
}
