namespace ControllerServiceModel.Datastore.Model
{
	/// <summary>Represents the mapping between a channel of a Stream and a cluster of an AudioUnit.</summary>
	public class RelativeChannelMapping
	{
		/// <summary>Initializes a new instance of the ChannelMapping class.</summary>
		public RelativeChannelMapping(UInt16 streamIndex, UInt16 streamChannel, UInt16 clusterIndex)
		{
			StreamIndex = streamIndex;
			StreamChannel = streamChannel;
			ClusterIndex = clusterIndex;
		}

		/// <summary>
		/// Stream index of the mapping
		/// </summary>
		public UInt16 StreamIndex { get; }

		/// <summary>
		/// Stream channel of the mapping
		/// </summary>
		public UInt16 StreamChannel { get; }

		/// <summary>
		/// Cluster index of the mapping
		/// </summary>
		public UInt16 ClusterIndex { get; }

		/// <summary>
		/// Hash for input mappings
		/// </summary>
		public UInt32 InputMappingHash
		{
			get
			{
				// Only the cluster index counts, so input mappings from different stream channels
				// to one cluster share this value.
				return (UInt32)ClusterIndex;
			}
		}

		/// <summary>
		/// Hash for output mappings
		/// </summary>
		public UInt32 OutputMappingHash
		{
			get
			{
				// The stream index fills the upper 16 bits and the channel fills the lower 16, so
				// distinct pairs never collide. For example, stream 2, channel 5 gives 0x00020005
				// = 131077.
				return ((UInt32)StreamIndex << 16) + (UInt32)StreamChannel;
			}
		}

		/// <inheritdoc cref="object.Equals(object?)"/>
		public override bool Equals(object? obj)
		{
			var channelMapping = obj as RelativeChannelMapping;
			if (channelMapping == null)
				return false;

			return StreamIndex == channelMapping.StreamIndex &&
				StreamChannel == channelMapping.StreamChannel &&
				ClusterIndex == channelMapping.ClusterIndex;
		}

		/// <inheritdoc cref="object.GetHashCode"/>
		public override int GetHashCode()
		{
			return HashCode.Combine(StreamIndex, StreamChannel, ClusterIndex);
		}

		/// <inheritdoc cref="object.ToString()"/>
		public override string ToString()
		{
			// The output is (stream, channel, cluster), for example (0, 7, 3).
			return $"({StreamIndex}, {StreamChannel}, {ClusterIndex})";
		}
	}

	/// <summary>Represents the mapping between a channel of a Stream and an Audio Cluster of an AudioUnit.</summary>
	public class ChannelMapping : RelativeChannelMapping
	{
		/// <summary>Initializes a new instance of the ChannelMapping class.</summary>
		public ChannelMapping(RelativeChannelMapping channelMapping, UInt16 avbClusterIndex) : this(channelMapping.StreamIndex, channelMapping.StreamChannel, channelMapping.ClusterIndex, avbClusterIndex)
		{
		}

		/// <summary>Initializes a new instance of the ChannelMapping class.</summary>
		public ChannelMapping(UInt16 streamIndex, UInt16 streamChannel, UInt16 clusterIndex, UInt16 avbClusterIndex) : base(streamIndex, streamChannel, clusterIndex)
		{
			AvbClusterIndex = avbClusterIndex;
		}

		/// <summary>
		/// Cluster index of the mapping
		/// </summary>
		public UInt16 AvbClusterIndex { get; }

		/// <inheritdoc cref="object.Equals(object?)"/>
		public override bool Equals(object? obj)
		{
			// This matches only other ChannelMapping instances and also requires an equal
			// AvbClusterIndex.
			var channelMapping = obj as ChannelMapping;
			if (channelMapping == null)
				return false;

			return StreamIndex == channelMapping.StreamIndex &&
				StreamChannel == channelMapping.StreamChannel &&
				ClusterIndex == channelMapping.ClusterIndex &&
				AvbClusterIndex == channelMapping.AvbClusterIndex;
		}

		/// <inheritdoc cref="object.GetHashCode"/>
		public override int GetHashCode()
		{
			return HashCode.Combine(StreamIndex, StreamChannel, ClusterIndex, AvbClusterIndex);
		}

		/// <inheritdoc cref="object.ToString()"/>
		public override string ToString()
		{
			// The AVB cluster index is printed third and ClusterIndex after "g:", for example (1,
			// 3, 0 g:12).
			return $"({StreamIndex}, {StreamChannel}, {AvbClusterIndex} g:{ClusterIndex})";
		}
	}
}
