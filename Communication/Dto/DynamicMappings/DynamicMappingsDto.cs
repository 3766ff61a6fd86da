/*
 * Immutable value-type record holding a stream index, stream channel and cluster index.
 */
namespace Communication.Dto.DynamicMappings
{
    public readonly record struct DynamicMappingsDto(uint StreamIndex, uint StreamChannel, uint ClusterIndex);
}
