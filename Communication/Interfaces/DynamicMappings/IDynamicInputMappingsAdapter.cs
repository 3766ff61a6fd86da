/*
 * Delivers dynamic input mapping events, and adds or removes a set of mappings across a list of
 * entities in one call.
 */
using Communication.Dto.DynamicMappings;

namespace Communication.Interfaces.DynamicMappings
{
    public interface IDynamicInputMappingsAdapter : IBaseAdapter<DynamicInputMappingsReceivedEventArgs>
    {
        Task AddMappings(IEnumerable<ulong> entityIdList, IEnumerable<DynamicMappingsDto> mappings);

        Task RemoveMappings(IEnumerable<ulong> entityIdList, IEnumerable<DynamicMappingsDto> mappings);
    }
}
