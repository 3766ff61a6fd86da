/*
 * Immutable positional record with a cluster's default name and descriptor index.
 */
namespace Communication.Dto.Controller;

public record AudioClusterDto(string DefaultName, uint AvbDescriptorIndex);
