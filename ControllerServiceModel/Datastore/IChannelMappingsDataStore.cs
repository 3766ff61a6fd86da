using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    /// <summary>
    /// The dynamic channel mappings of each entity. A change event carries the entity's whole
    /// mapping collection.
    /// </summary>
    public interface IChannelMappingsDataStore
    {
        public record ChannelMappingsChangedEvent(ulong EntityId, IReadOnlyCollection<ChannelMapping> Mappings);

        event EventHandler<ChannelMappingsChangedEvent>? InputMappingsChanged;

        event EventHandler<ChannelMappingsChangedEvent>? OutputMappingsChanged;

        IReadOnlyCollection<ChannelMapping> GetInputMappingsForEntity(ulong entityId);

        IReadOnlyCollection<ChannelMapping> GetOutputMappingsForEntity(ulong entityId);

        IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetInputMappings();

        IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetOutputMappings();
    }
}
