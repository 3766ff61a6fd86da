namespace ControllerServiceModel.Datastore.Model
{
	/// <summary>Class that represents a Configuration.</summary>
	public class Configuration : IConfiguration
	{
		/// <summary>Initializes a new instance of the Configuration class.</summary>
		public Configuration(string name, bool isSelected)
		{
			this.Name = name;
			// IsSelected is fixed at construction. Only Name can change afterwards.
			this.IsSelected = isSelected;
		}

		/// <inheritdoc cref="IConfiguration.Name"/>
		public string Name
		{
			get;
			set;
		}

		/// <inheritdoc cref="IConfiguration.IsSelected"/>
		public bool IsSelected { get; }
	}

	/// <summary>Class that represents a entity configuration.</summary>
	public class EntityConfiguration : IEntityConfiguration
	{
		/// <summary>Initializes a new instance of the EntityConfiguration class.</summary>
		public EntityConfiguration(IListenerConfiguration listenerConfiguration, ITalkerConfiguration talkerConfiguration)
		{
			// Only the two stream configurations are set here. EntityName, ClockSource,
			// DeviceSystemId and ClusterNames stay null until they are assigned.
			this.TalkerConfiguration = talkerConfiguration;
			this.ListenerConfiguration = listenerConfiguration;
		}

		/// <inheritdoc cref="IEntityConfiguration.EntityName"/>
		public string EntityName
		{
			get;
			set;
		}

		/// <inheritdoc cref="IEntityConfiguration.ClockSource"/>
		public IClockSource ClockSource
		{
			get;
			set;
		}

		/// <inheritdoc cref="IEntityConfiguration.DeviceSystemId"/>
		public IDeviceSystemId DeviceSystemId
		{
			get;
			set;
		}

		/// <inheritdoc cref="IEntityConfiguration.ClusterNames"/>
		public Dictionary<UInt16, string> ClusterNames
		{
			// ClusterNames is keyed by a 16-bit cluster index, and the dictionary is stored as
			// assigned, not copied.
			get;
			set;
		}

		/// <inheritdoc cref="IEntityConfiguration.TalkerConfiguration"/>
		public ITalkerConfiguration TalkerConfiguration
		{
			get;
			set;
		}

		/// <inheritdoc cref="IEntityConfiguration.ListenerConfiguration"/>
		public IListenerConfiguration ListenerConfiguration
		{
			get;
			set;
		}
	}
}
