namespace ControllerServiceModel.Datastore.Model
{
	/// <summary>Class that represents a Clock Source.</summary>
	public abstract class ClockSource : IClockSource
	{
		/// <inheritdoc cref="IClockSource.Name"/>
		public string Name { get; set; }

		/// <inheritdoc cref="IClockSource.Index"/>
		public UInt16 Index { get; }

		/// <summary>Initializes a new instance of the ClockSource class.</summary>
		protected ClockSource(UInt16 index, string name)
		{
			// Only InternalClockSource and ExternalClockSource override KeepWhenSelectingAsMaster
			// to true. Stream clock and stream audio sources keep false, so by that property's
			// contract, selecting them resets the media clock reference.
			Name = name;
			Index = index;
		}

		/// <summary>
		/// Gets a value indicating whether the selection a clock source with
		/// a certain type should preserve the media clock master selection.
		/// </summary>
		/// <returns>
		/// <c>false</c> if the selection of a clock source with the specified type should reset the media clock reference;
		/// otherwise, <c>true</c>.
		/// </returns>
		public virtual bool KeepWhenSelectingAsMaster => false;
	}

	/// <summary>Class that represents a Stream Clock Source.</summary>
	public class StreamClockSource : ClockSource
	{
		/// <summary>Initializes a new instance of the StreamClockSource class.</summary>
		public StreamClockSource(UInt16 index, string name, UInt16 streamIndex) : base(index, name)
		{
			// StreamIndex names a stream and is distinct from this clock source's own Index.
			StreamIndex = streamIndex;
		}

		/// <summary>
		/// The stream index of this stream clock source.
		/// </summary>
		public UInt16 StreamIndex { get; }

		/// <inheritdoc cref="object.ToString"/>
		public override string ToString()
		{
			// The type name leads the text so logs can tell the source kinds apart.
			return $"{nameof(StreamClockSource)} index={Index} name={Name} streamIndex={StreamIndex}";
		}
	}

	/// <summary>Class that represents a Stream Audio Source.</summary>
	public class StreamAudioSource : ClockSource
	{
		/// <summary>Initializes a new instance of the StreamAudioSource class.</summary>
		public StreamAudioSource(UInt16 index, string name, UInt16 streamIndex) : base(index, name)
		{
			// This has the same shape as StreamClockSource but is a separate type, so type checks
			// can tell audio stream sources from clock stream sources.
			StreamIndex = streamIndex;
		}

		/// <summary>
		/// The stream index of this stream audio source.
		/// </summary>
		public UInt16 StreamIndex { get; }

		/// <inheritdoc cref="object.ToString"/>
		public override string ToString()
		{
			return $"{nameof(StreamAudioSource)} index={Index} name={Name} streamIndex={StreamIndex}";
		}
	}

	/// <summary>Class that reprensents an Internal Clock Source.</summary>
	public class InternalClockSource : ClockSource
	{
		/// <summary>Initializes a new instance of the InternalClockSource class.</summary>
		public InternalClockSource(UInt16 index, string name) : base(index, name)
		{
		}

		/// <inheritdoc cref="ClockSource.KeepWhenSelectingAsMaster"/>
		public override bool KeepWhenSelectingAsMaster => true;

		/// <inheritdoc cref="object.ToString"/>
		public override string ToString()
		{
			// There is no stream index here, so the text carries only index and name, for example
			// "InternalClockSource index=0 name=Internal".
			return $"{nameof(InternalClockSource)} index={Index} name={Name}";
		}
	}

	/// <summary>Class that represents an External Clock Source.</summary>
	public class ExternalClockSource : ClockSource
	{
		/// <summary>Initializes a new instance of the ExternalClockSource class.</summary>
		public ExternalClockSource(UInt16 index, string name) : base(index, name)
		{
		}

		/// <inheritdoc cref="ClockSource.KeepWhenSelectingAsMaster"/>
		public override bool KeepWhenSelectingAsMaster => true;

		/// <inheritdoc cref="object.ToString"/>
		public override string ToString()
		{
			return $"{nameof(ExternalClockSource)} index={Index} name={Name}";
		}
	}
}
