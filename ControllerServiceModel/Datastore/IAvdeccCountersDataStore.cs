/*
 * Holds counters by entity ID. Per-stream counters nest a ushort key over a counter-type-to-uint
 * table, entity counters map a type to a ulong, and two events report changes.
 */
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    public interface IAvdeccCountersDataStore
    {
        event EventHandler<InputStreamCountersChangedEventArgs> InputStreamCountersChanged;

        event EventHandler<EntityCountersChangedEventArgs> EntityCountersChanged;

        IEnumerable<ulong> GetEntityIds();

        Dictionary<ushort, Dictionary<StreamInputCountersType, uint>> GetInputStreamCountersForEntity(ulong entityId);

        Dictionary<EntityCountersType, ulong> GetEntityCounters(ulong entityId);
    }
}
