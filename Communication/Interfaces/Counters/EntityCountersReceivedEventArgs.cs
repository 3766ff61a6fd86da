/*
 * Carries one entity's counters keyed by counter type as 64-bit values; the dictionary is stored
 * as passed, so later changes to it show through.
 */
using Communication.Dto.Counters;

namespace Communication.Interfaces.Counters;

public class EntityCountersReceivedEventArgs : EventArgs
{
    public Dictionary<EntityCountersType, ulong> Counters { get; }

    public ulong EntityId { get; }

    public EntityCountersReceivedEventArgs(ulong entityId, Dictionary<EntityCountersType, ulong> counters)
    {
        EntityId = entityId;
        Counters = counters;
    }
}
