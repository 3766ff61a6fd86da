/*
 * Carries counters for one input stream, identified by entity id and stream index, as 32-bit
 * values keyed by counter type; the passed dictionary is kept by reference, not copied.
 */
using Communication.Dto.Counters;

namespace Communication.Interfaces.Counters;

public class InputStreamCountersReceivedEventArgs : EventArgs
{
    public Dictionary<InputStreamCountersType, uint> Counters { get; }

    public ulong EntityId { get; }

    public ushort StreamIndex { get; }

    public InputStreamCountersReceivedEventArgs(ulong entityId, ushort streamIndex, Dictionary<InputStreamCountersType, uint> counters)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        Counters = counters;
    }
}
