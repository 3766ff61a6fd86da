/*
 * Immutable record bundling an entity's identity strings, MAC address, flags, bound talker ids,
 * sampling rate, configuration index, and its cluster, stream and connection data, with each
 * per-index map keyed by a UInt32 index.
 */
using System.Collections.Immutable;

namespace Communication.Dto.Controller;

/// <summary>
/// Record equality compares the HashSet and immutable collection members by reference, so two
/// instances with equal contents are unequal unless they share the same collection objects.
/// </summary>
public record PreloadEntityDto(UInt64 Id,
                               String Name,
                               String Vendor,
                               String Model,
                               UInt64 MacAddress,
                               bool IsCalvetroCompilant,
                               bool IsRedundant,
                               HashSet<UInt64> BoundTalkersId,
                               UInt64 EntityModelId,
                               UInt32 AudioUnitSamplingRate,
                               UInt32 ConfigurationIndex,
                               ImmutableHashSet<UInt32> InputClusterIndexes,
                               ImmutableHashSet<UInt32> OutputClusterIndexes,
                               ImmutableDictionary<UInt32, PreloadInputStreamInfoDto> InputStreamInfos,
                               ImmutableDictionary<UInt32, PreloadOutputStreamInfoDto> OutputStreamInfos,
                               ImmutableDictionary<UInt32, PreloadConnectionDto> Connections);
