namespace ControllerServiceModel.Datastore
{
	/// <summary>The arguments for complex counter changed datastore events.</summary>
	public readonly record struct InputStreamCountersChangedEventArgs(ulong EntityId, ushort StreamIndex, Dictionary<Model.StreamInputCountersType, uint> Counters, HashSet<Model.StreamInputCountersType> ChangedCounters);

	/// <summary>The arguments for complex counter changed datastore events.</summary>
	public readonly record struct EntityCountersChangedEventArgs(ulong EntityId, Dictionary<Model.EntityCountersType, ulong> Counters);

	/// <summary>The arguments for entity updated datastore events.</summary>
	public class EntityUpdatedEventArgs : EventArgs
	{
		public EntityUpdatedEventArgs(Model.IAvdeccEntity entity, string propertyName)
		{
			Entity = entity;
			PropertyName = propertyName;
		}

		public Model.IAvdeccEntity Entity { get; init; }
		public string PropertyName { get; init; }
	}

	/// <summary>The arguments for entity offline datastore events.</summary>
	public class EntityOfflineEventArgs : EventArgs
	{
		public EntityOfflineEventArgs(UInt64 entityId, bool isVirtual)
		{
			EntityId = entityId;
			IsVirtual = isVirtual;
		}

		public UInt64 EntityId { get; }

		public bool IsVirtual { get; }
	}

	/// <summary>The arguments for stream name changed datastore events.</summary>
	public readonly struct StreamNameChangedEvent
	{
		/// <summary>
		/// The fields are public readonly, so the event cannot change once it is built.
		/// </summary>
		public readonly UInt64 EntityId;
		public readonly UInt16 StreamIndex;
		public readonly string Name;

		public StreamNameChangedEvent(ulong entityId, ushort streamIndex, string name)
		{
			EntityId = entityId;
			StreamIndex = streamIndex;
			Name = name;
		}
	}

	/// <summary>The arguments for stream current format changed datastore events.</summary>
	public readonly struct StreamCurrentFormatChangedEvent
	{
		public readonly UInt64 EntityId;
		public readonly UInt16 StreamIndex;
		public readonly UInt64 CurrentFormat;

		public StreamCurrentFormatChangedEvent(ulong entityId, ushort streamIndex, UInt64 currentFormat)
		{
			EntityId = entityId;
			StreamIndex = streamIndex;
			CurrentFormat = currentFormat;
		}
	}

	/// <summary>The arguments for stream input dynamic information changed datastore events.</summary>
	public readonly struct StreamInputDynamicInfoChangedEvent
	{
		/// <summary>
		/// There is no constructor, so values come from object initializers. A default instance has
		/// zero ids and an all-default DynamicInfo.
		/// </summary>
		public UInt64 EntityId { get; init; }
		public UInt16 StreamIndex { get; init; }
		public StreamInputDynamicInfo DynamicInfo { get; init; }
	}

	/// <summary>The arguments for stream output dynamic information changed datastore events.</summary>
	public readonly struct StreamOutputDynamicInfoChangedEvent
	{
		public UInt64 EntityId { get; init; }
		public UInt16 StreamIndex { get; init; }
		public StreamOutputDynamicInfo DynamicInfo { get; init; }
	}

	/// <summary>The arguments for stream msrp latency error changed datastore events.</summary>
	public readonly struct StreamMsrpLatencyErrorChangedEvent
	{
		public StreamMsrpLatencyErrorChangedEvent(ulong entityId, ushort streamIndex, bool hasError)
		{
			EntityId = entityId;
			StreamIndex = streamIndex;
			HasError = hasError;
		}

		public UInt64 EntityId { get; }
		public UInt16 StreamIndex { get; }
		public bool HasError { get; }
	}

	/// <summary>The arguments for stream output signaling information changed datastore events.</summary>
	public readonly struct StreamOutputSignalingInfoChangedEvent
	{
		public UInt64 EntityId { get; init; }
		public UInt16 StreamIndex { get; init; }
		/// <summary>
		/// This is null in a default instance or when the initializer omits it. Each ushort key
		/// maps to one flag.
		/// </summary>
		public IReadOnlyDictionary<ushort, bool> SignalIndicators { get; init; }
	}

	/// <summary>The arguments for stream input locked state changed datastore events.</summary>
	public readonly struct StreamInputLockedStateChangedEvent
	{
		public StreamInputLockedStateChangedEvent(ulong entityId, ushort streamIndex, bool isLocked)
		{
			EntityId = entityId;
			StreamIndex = streamIndex;
			IsLocked = isLocked;
		}

		public UInt64 EntityId { get; }
		public UInt16 StreamIndex { get; }
		public bool IsLocked { get; }
	}

	/// <summary>The dynamic information of a stream input.</summary>
	public readonly struct StreamInputDynamicInfo
	{
		/// <summary>
		/// Every property is init-only, so a change means building a new value rather than editing
		/// this one.
		/// </summary>
		public bool HasSrpRegistrationFailed { get; init; }
		public ProbingStatus ProbingStatus { get; init; }
		public AcmpStatus AcmpStatus { get; init; }
		public MsrpFailureCode MsrpFailureCode { get; init; }
		public UInt32 AccumulatedLatency { get; init; }
	}

	/// <summary>The dynamic information of a stream output.</summary>
	public readonly struct StreamOutputDynamicInfo
	{
		public UInt32 PresentationTimeOffset { get; init; }
	}

	/// <summary>The arguments for a pending operation state change event.</summary>
	public record PendingOperationStateChangeEvent(Dictionary<UInt64, PendingOperationState> CurrentState, PendingOperationEvent Change);

	/// <summary>The arguments used in the pending operation state change event.</summary>
	public record PendingOperationEvent(UInt64 EntityId, string Name, PendingOperationState State);
}
