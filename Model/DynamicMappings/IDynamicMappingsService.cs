/*
 * Holds the dynamic channel mappings of each entity for inputs and outputs. They are exposed both
 * as mutable dictionaries of hash sets and as read-only sets per entity, with an update event for
 * each direction. Input mappings are added or removed across many entities at once, while output
 * mappings are set for one entity at a time.
 */
namespace Model.DynamicMappings;

public interface IDynamicMappingsService : IStartableService
{
    event EventHandler<DynamicMappingsUpdatedEventArgs> InputMappingsUpdated;
    event EventHandler<DynamicMappingsUpdatedEventArgs> OutputMappingsUpdated;

    IDictionary<EntityId, HashSet<ChannelMapping>> InputMappings { get; }
    IDictionary<EntityId, HashSet<ChannelMapping>> OutputMappings { get; }

    IReadOnlySet<ChannelMapping> GetDynamicInputMappings(EntityId entityId);
    IReadOnlySet<ChannelMapping> GetDynamicOutputMappings(EntityId entityId);

    Task AddDynamicInputMappings(IEnumerable<EntityId> entityIdList, IEnumerable<ChannelMapping> mappings);

    Task RemoveDynamicInputMappings(IEnumerable<EntityId> entityIdList, IEnumerable<ChannelMapping> mappings);

    Task SetDynamicOutputMappings(EntityId entityId, IEnumerable<ChannelMapping> mappings);
}
