using System;

namespace Model.DynamicMappings;

/// <summary>
/// Represents the mapping relationship for a channel, in dynamic cluster mapping mode.
/// </summary>
/// <param name="StreamIndex">The index of the stream's cell within the universe.</param>
/// <param name="StreamChannel">The index of the channel within a stream's slots' channels.</param>
/// <param name="ClusterIndex">The index of the cluster within the whole cluster configuration.</param>
public readonly record struct ChannelMapping(UInt32 StreamIndex, UInt32 StreamChannel, UInt32 ClusterIndex);
