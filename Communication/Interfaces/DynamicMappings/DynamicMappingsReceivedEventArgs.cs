/*
 * Event payloads listing an entity's dynamic mappings, one class for input and one for output.
 */
using Communication.Dto.DynamicMappings;
using System.Collections.Generic;

namespace Communication.Interfaces.DynamicMappings
{
    /// <summary>
    /// Mappings are an IEnumerable here, so counting them means enumerating the sequence.
    /// </summary>
    public class DynamicInputMappingsReceivedEventArgs(ulong entityId, IEnumerable<DynamicMappingsDto> mappings) : EventArgs
    {
        public IEnumerable<DynamicMappingsDto> Mappings { get; } = mappings;

        public ulong EntityId { get; } = entityId;
    }

    /// <summary>
    /// Unlike the input variant, this exposes a collection with a known Count.
    /// </summary>
    public class DynamicOutputMappingsReceivedEventArgs(ulong entityId, IReadOnlyCollection<DynamicMappingsDto> mappings) : EventArgs
    {
        public IReadOnlyCollection<DynamicMappingsDto> Mappings { get; } = mappings;

        public ulong EntityId { get; } = entityId;
    }
}
