/*
 * Delivers output mapping events; unlike the input adapter, it sets mappings on one entity.
 */
using Communication.Dto.DynamicMappings;

namespace Communication.Interfaces.DynamicMappings
{
    public interface IDynamicOutputMappingsAdapter : IBaseAdapter<DynamicOutputMappingsReceivedEventArgs>
    {
        Task SetMappings(ulong entityId, IEnumerable<DynamicMappingsDto> mappings);
    }
}
