namespace ControllerServiceModel.Datastore.Model
{
	/// <summary>Represents an AudioUnit that describes how AudioClusters and channels can be mapped to the Stream of the parent StreamPort.</summary>
	public class AudioUnit : IAudioUnit
	{
		/// <summary>Initializes a new instance of the AudioUnit class.</summary>
		public AudioUnit(UInt16 index, UInt32 currentFrequency, List<UInt32> sampleRates, bool supportsSamplingRateConverterForOutput, bool supportsSamplingRateConverterForInput)
		{
			Index = index;
			// CurrentFrequency is settable and is never checked against SampleRates, so it can
			// hold a rate that the list lacks.
			CurrentFrequency = currentFrequency;
			// The list is stored as passed, not copied, so the caller's later changes show through
			// SampleRates. Only the reference is read-only.
			SampleRates = sampleRates;

			SupportsSamplingRateConverterForOutput = supportsSamplingRateConverterForOutput;
			SupportsSamplingRateConverterForInput = supportsSamplingRateConverterForInput;
		}

		/// <summary>
		/// AudioUnit index
		/// </summary>
		public UInt16 Index { get; }

		/// <summary>
		/// <inheritdoc cref="GetDynamicInfoResponse.CurrentSamplingRate"/>
		/// </summary>
		public UInt32 CurrentFrequency { get; set; }

		/// <summary>
		/// <inheritdoc cref="GetStaticInfoResponse.SupportedSamplingRates"/>
		/// </summary>
		public List<UInt32> SampleRates { get; }

		/// <summary>Gets a value indicating whether audio unit supports sampling rate converter on Output ins audio unit.</summary>
		public bool SupportsSamplingRateConverterForOutput { get; }

		/// <summary>Gets a value indicating whether audio unit supports sampling rate converter for Input ins audio unit.</summary>
		public bool SupportsSamplingRateConverterForInput { get; }
	}
}
