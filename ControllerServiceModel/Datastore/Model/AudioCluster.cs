namespace ControllerServiceModel.Datastore.Model
{
	/// <summary>Represents an AudioCluster. It is linked to a Port in the AudioUnit parent of the StreamPort.</summary>
	public abstract class AudioCluster
	{
		/// <summary>Initializes a new instance of the AudioCluster class.</summary>
		protected AudioCluster(uint globalIndex, UInt16 avbIndex, UInt16 streamPortIndex)
		{
			// The first two parameters are globalIndex and then avbIndex. A ushort converts to
			// either, so swapped arguments still compile.
			AvbIndex = avbIndex;
			GlobalIndex = globalIndex;
			StreamPortIndex = streamPortIndex;
		}

		/// <summary>
		/// AVB cluster index
		/// </summary>
		public UInt16 AvbIndex
		{
			get;
		}

		/// <summary>
		/// Global unique index of the cluster
		/// </summary>
		public UInt32 GlobalIndex
		{
			// This is the only index described as globally unique. It is 32-bit, while AvbIndex
			// and StreamPortIndex are 16-bit.
			get;
		}

		/// <summary>
		/// StreamPort this cluster is attached to
		/// </summary>
		public UInt16 StreamPortIndex
		{
			get;
		}
	}

	/// <summary>Represents an AudioCluster that can not be modified. It is linked to a Port in the AudioUnit parent of the StreamPort.</summary>
	public class AudioClusterStatic : AudioCluster
	{
		/// <summary>Initializes a new instance of the AudioClusterStatic class.</summary>
		public AudioClusterStatic(uint globalIndex, UInt16 avbIndex, UInt16 streamPortIndex, string defaultName)
			: base(globalIndex, avbIndex, streamPortIndex)
		{
			DefaultName = defaultName;
		}

		/// <summary>
		/// <inheritdoc cref="GetAudioMapStaticInfoResponse.Name"/>
		/// </summary>
		public string DefaultName { get; set; }
	}
	
	/// <summary>Represents an AudioCluster that can be modified. It is linked to a Port in the AudioUnit parent of the StreamPort.</summary>
	public class AudioClusterDynamic : AudioCluster
	{
		/// <summary>Initializes a new instance of the AudioClusterDynamic class.</summary>
		public AudioClusterDynamic(uint globalIndex, UInt16 avbIndex, UInt16 streamPortIndex, string name)
			: base(globalIndex, avbIndex, streamPortIndex)
		{
			// Only the names can be reassigned. The three indices are fixed when the cluster is
			// built.
			Name = name;
		}

		/// <summary>
		/// <inheritdoc cref="GetAudioClusterInfoResponse.CurrentName"/>
		/// </summary>
		public string Name { get; set; }
	}
}
