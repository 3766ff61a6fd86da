namespace ControllerServiceModel.Datastore.Model
{
	/// <summary>Class that represents a Clock Domain.</summary>
	public class ClockDomain
	{
		/// <summary>Initializes a new instance of the ClockDomain class.</summary>
		public ClockDomain(UInt16 index, List<IClockSource> clockSources, IClockSource selectedClockSource)
		{
			// MediaClockReference is not set here and keeps its default until it is assigned.
			Index = index;
			// The list is stored by reference, and SelectedClockSource is not checked to be one of
			// its entries.
			ClockSources = clockSources;
			SelectedClockSource = selectedClockSource;
		}

		/// <summary>
		/// Clock Domain index
		/// </summary>
		public UInt16 Index { get; }

		/// <summary>
		/// The media clock reference for the AVB network of a clock domain.
		/// </summary>
		public UInt64 MediaClockReference { get; set; }

		/// <summary>
		/// List of clock sources for this clock domain
		/// </summary>
		public List<IClockSource> ClockSources { get; init; }

		/// <summary>
		/// The clock source used for this clock domain
		/// </summary>
		public IClockSource SelectedClockSource { get; set; }
	}
}
