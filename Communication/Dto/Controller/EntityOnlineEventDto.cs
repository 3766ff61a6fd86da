/*
 * Holds one entity's snapshot as a record: identity strings, stream and clock-domain collections,
 * keyed cluster/interface/configuration/unit dictionaries, state objects and a list of
 * incompatibility reasons. The public constructor or the protected copy constructor fills all 29
 * properties, and the init accessors then allow changes only through object initializers or
 * with-expressions. Equals, GetHashCode, PrintMembers and Deconstruct each walk the same 29
 * properties in the same order, so adding or removing a property means updating all of them
 * together. Collection members are held by reference and compared through their own Equals, not
 * element by element.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

namespace Communication.Dto.Controller;

/// <summary>
/// Value equality here means property-by-property equality plus a matching EqualityContract, so an
/// instance of a derived record never equals an instance of this exact type.
/// </summary>
public record EntityOnlineEventDto
{
	/// <summary>
	/// Stores each argument as given, with no null checks, validation or copying. A caller that
	/// passes a List or another mutable collection and later changes it will see that change
	/// through this DTO.
	/// </summary>
	public EntityOnlineEventDto(ulong Id, string Name, string Vendor, string Firmware, string ModelType, ICollection<AvbStreamDto> InputAudioStreams, ICollection<AvbStreamDto> OutputAudioStreams, ICollection<ClockDomainDto> ClockDomains, ICollection<AvbStreamDto> InputClockStreams, ICollection<AvbStreamDto> OutputClockStreams, bool DynamicInputMappingSupported, bool DynamicOutputMappingSupported, ImmutableDictionary<uint, AudioClusterDto> InputClusters, ImmutableDictionary<uint, AudioClusterDto> OutputClusters, ImmutableDictionary<ushort, AvbInterfaceDto> AvbInterfaces, ImmutableDictionary<ushort, ConfigurationDto> Configurations, ImmutableDictionary<ushort, AudioUnitDto> AudioUnits, CalvetroCompliance Calvetro, UInt64 LockingControllerEntityId, bool IsIdentifying, bool IsVirtual, UInt64 FirmwareUpgradeMaxLength, UInt64 EntityModelId, UnsolicitedRegistrationStateDto UnsolicitedRegistrationState, ClockDomainStateDto ClockDomainState, DeviceSystemIdDto SystemId, string SupportedCalvetroVersion, string AdvertisedCalvetroVersion, List<string>
	IncompabilityReasons)
	{
		this.Id = Id;
		this.Name = Name;
		this.Vendor = Vendor;
		this.Firmware = Firmware;
		this.ModelType = ModelType;
		// The five ICollection properties keep the caller's instances, not copies, so two DTOs
		// built from the same collection share it.
		this.InputAudioStreams = InputAudioStreams;
		this.OutputAudioStreams = OutputAudioStreams;
		this.ClockDomains = ClockDomains;
		this.InputClockStreams = InputClockStreams;
		this.OutputClockStreams = OutputClockStreams;
		this.DynamicInputMappingSupported = DynamicInputMappingSupported;
		this.DynamicOutputMappingSupported = DynamicOutputMappingSupported;
		// The dictionaries are immutable, so these references can be shared without risk of later
		// edits, unlike the ICollection and List members.
		this.InputClusters = InputClusters;
		this.OutputClusters = OutputClusters;
		this.AvbInterfaces = AvbInterfaces;
		this.Configurations = Configurations;
		this.AudioUnits = AudioUnits;
		this.Calvetro = Calvetro;
		this.LockingControllerEntityId = LockingControllerEntityId;
		this.IsIdentifying = IsIdentifying;
		this.IsVirtual = IsVirtual;
		this.FirmwareUpgradeMaxLength = FirmwareUpgradeMaxLength;
		this.EntityModelId = EntityModelId;
		this.UnsolicitedRegistrationState = UnsolicitedRegistrationState;
		this.ClockDomainState = ClockDomainState;
		this.SystemId = SystemId;
		this.SupportedCalvetroVersion = SupportedCalvetroVersion;
		this.AdvertisedCalvetroVersion = AdvertisedCalvetroVersion;
		this.IncompabilityReasons = IncompabilityReasons;
	}

	/// <summary>
	/// Unsigned 64-bit identifier that Equals and GetHashCode compare by value, like every other
	/// value-type property here.
	/// </summary>
	public UInt64 Id { get; init; }

	public string Name { get; init; }

	public string Vendor { get; init; }

	public string Firmware { get; init; }

	public string ModelType { get; init; }

	/// <summary>
	/// Typed as ICollection, so whether equality treats two of these as equal depends on the
	/// runtime collection type's Equals.
	/// </summary>
	public ICollection<AvbStreamDto> InputAudioStreams { get; init; }

	public ICollection<AvbStreamDto> OutputAudioStreams { get; init; }

	public ICollection<ClockDomainDto> ClockDomains { get; init; }

	public ICollection<AvbStreamDto> InputClockStreams { get; init; }

	public ICollection<AvbStreamDto> OutputClockStreams { get; init; }

	public bool DynamicInputMappingSupported { get; init; }

	public bool DynamicOutputMappingSupported { get; init; }

	/// <summary>
	/// Keyed by uint, unlike the ushort-keyed AvbInterfaces, Configurations and AudioUnits below; a
	/// lookup must use a key of the matching width.
	/// </summary>
	public ImmutableDictionary<uint, AudioClusterDto> InputClusters { get; init; }

	public ImmutableDictionary<uint, AudioClusterDto> OutputClusters { get; init; }

	public ImmutableDictionary<ushort, AvbInterfaceDto> AvbInterfaces { get; init; }

	public ImmutableDictionary<ushort, ConfigurationDto> Configurations { get; init; }

	public ImmutableDictionary<ushort, AudioUnitDto> AudioUnits { get; init; }

	public CalvetroCompliance Calvetro { get; init; }

	/// <summary>
	/// Stored as an unsigned 64-bit value with no sentinel handling in this record; any meaning for
	/// zero is left to the code that reads it.
	/// </summary>
	public UInt64 LockingControllerEntityId { get; init; }

	public bool IsIdentifying { get; init; }

	public bool IsVirtual { get; init; }

	public UInt64 FirmwareUpgradeMaxLength { get; init; }

	public UInt64 EntityModelId { get; init; }

	public UnsolicitedRegistrationStateDto UnsolicitedRegistrationState { get; init; }

	public ClockDomainStateDto ClockDomainState { get; init; }

	public DeviceSystemIdDto SystemId { get; init; }

	public string SupportedCalvetroVersion { get; init; }

	public string AdvertisedCalvetroVersion { get; init; }

	/// <summary>
	/// The init accessor only blocks replacing the list reference. Its contents stay mutable
	/// through Add or Remove, and such changes are visible in every copy made with a
	/// with-expression.
	/// </summary>
	public List<string> IncompabilityReasons { get; init; }

	/// <summary>
	/// Builds text such as "EntityOnlineEventDto { Id = 5, Name = X, ... }" by wrapping the
	/// PrintMembers output in the type name and braces.
	/// </summary>
	public override string ToString()
	{
		var sb = new System.Text.StringBuilder();
		sb.Append("EntityOnlineEventDto");
		sb.Append(" { ");
		// PrintMembers always returns true here, so the space before the closing brace is always
		// written. A derived override that returns false would drop it and give "{ }"-style
		// spacing.
		if (this.PrintMembers(sb))
		{
			sb.Append(' ');
		}

		// The closing brace is appended whatever PrintMembers returned, so the braces always
		// balance.
		sb.Append('}');
		return sb.ToString();
	}

	/// <summary>
	/// Writes "Name = value" pairs separated by ", " in declaration order. Being protected virtual,
	/// it lets a derived record extend the list while ToString keeps the outer format.
	/// </summary>
	protected virtual bool PrintMembers(System.Text.StringBuilder builder)
	{
		// Throws InsufficientExecutionStackException when the stack is nearly exhausted. This
		// turns a deeply nested or cyclic ToString chain through member objects into a catchable
		// exception instead of a process-ending stack overflow.
		RuntimeHelpers.EnsureSufficientExecutionStack();
		builder.Append("Id = ");
		builder.Append((this.Id).ToString());
		builder.Append(", Name = ");
		// Casting to object selects Append(object), which appends nothing for null, so a null Name
		// prints as "Name = " followed directly by the next separator.
		builder.Append((object)(this.Name));
		builder.Append(", Vendor = ");
		builder.Append((object)(this.Vendor));
		builder.Append(", Firmware = ");
		builder.Append((object)(this.Firmware));
		builder.Append(", ModelType = ");
		builder.Append((object)(this.ModelType));
		builder.Append(", InputAudioStreams = ");
		// Collections are printed through their own ToString, which for List and the dictionary
		// types gives the type name, not the elements.
		builder.Append((object)(this.InputAudioStreams));
		builder.Append(", OutputAudioStreams = ");
		builder.Append((object)(this.OutputAudioStreams));
		builder.Append(", ClockDomains = ");
		builder.Append((object)(this.ClockDomains));
		builder.Append(", InputClockStreams = ");
		builder.Append((object)(this.InputClockStreams));
		builder.Append(", OutputClockStreams = ");
		builder.Append((object)(this.OutputClockStreams));
		builder.Append(", DynamicInputMappingSupported = ");
		builder.Append((this.DynamicInputMappingSupported).ToString());
		builder.Append(", DynamicOutputMappingSupported = ");
		builder.Append((this.DynamicOutputMappingSupported).ToString());
		builder.Append(", InputClusters = ");
		builder.Append((object)(this.InputClusters));
		builder.Append(", OutputClusters = ");
		builder.Append((object)(this.OutputClusters));
		builder.Append(", AvbInterfaces = ");
		builder.Append((object)(this.AvbInterfaces));
		builder.Append(", Configurations = ");
		builder.Append((object)(this.Configurations));
		builder.Append(", AudioUnits = ");
		builder.Append((object)(this.AudioUnits));
		builder.Append(", Calvetro = ");
		// Calvetro is called with ToString directly and not through the object overload, so this
		// path relies on it being a non-null value.
		builder.Append((this.Calvetro).ToString());
		builder.Append(", LockingControllerEntityId = ");
		builder.Append((this.LockingControllerEntityId).ToString());
		builder.Append(", IsIdentifying = ");
		builder.Append((this.IsIdentifying).ToString());
		builder.Append(", IsVirtual = ");
		builder.Append((this.IsVirtual).ToString());
		builder.Append(", FirmwareUpgradeMaxLength = ");
		builder.Append((this.FirmwareUpgradeMaxLength).ToString());
		builder.Append(", EntityModelId = ");
		builder.Append((this.EntityModelId).ToString());
		builder.Append(", UnsolicitedRegistrationState = ");
		// Like Calvetro, UnsolicitedRegistrationState is formatted with a direct ToString call,
		// while ClockDomainState and SystemId below go through Append(object), which tolerates
		// null.
		builder.Append((this.UnsolicitedRegistrationState).ToString());
		builder.Append(", ClockDomainState = ");
		builder.Append((object)(this.ClockDomainState));
		builder.Append(", SystemId = ");
		builder.Append((object)(this.SystemId));
		builder.Append(", SupportedCalvetroVersion = ");
		builder.Append((object)(this.SupportedCalvetroVersion));
		builder.Append(", AdvertisedCalvetroVersion = ");
		builder.Append((object)(this.AdvertisedCalvetroVersion));
		builder.Append(", IncompabilityReasons = ");
		builder.Append((object)(this.IncompabilityReasons));
		// Returning true tells ToString that members were written, so it adds the trailing space.
		return true;
	}

	/// <summary>
	/// Combines the EqualityContract hash and the 29 property hashes in order with h = h *
	/// -1521134295 + next. Equal instances produce equal hashes because each step uses the same
	/// comparer as Equals.
	/// </summary>
	public override int GetHashCode()
	{
		// Worked start: with a contract hash of 1 and an Id hash of 2, the first step gives 1 *
		// -1521134295 + 2 = -1521134293, which is then multiplied again before Name's hash is
		// added. Null reference members contribute 0 through EqualityComparer.Default. Collection
		// members hash by their own GetHashCode, which for List is per instance, so two DTOs with
		// equal list contents usually hash differently.
		return ((((((((((((((((((((((((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<UInt64>.Default.GetHashCode(this.Id)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Name)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Vendor)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Firmware)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.ModelType)) * -1521134295 + EqualityComparer<ICollection<AvbStreamDto>>.Default.GetHashCode(this.InputAudioStreams)) * -1521134295 + EqualityComparer<ICollection<AvbStreamDto>>.Default.GetHashCode(this.OutputAudioStreams)) * -1521134295 + EqualityComparer<ICollection<ClockDomainDto>>.Default.GetHashCode(this.ClockDomains)) * -1521134295 + EqualityComparer<ICollection<AvbStreamDto>>.Default.GetHashCode(this.InputClockStreams)) * -1521134295 + EqualityComparer<ICollection<AvbStreamDto>>.Default.GetHashCode(this.OutputClockStreams)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.DynamicInputMappingSupported)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.DynamicOutputMappingSupported)) * -1521134295 + EqualityComparer<ImmutableDictionary<uint, AudioClusterDto>>.Default.GetHashCode(this.InputClusters)) * -1521134295 + EqualityComparer<ImmutableDictionary<uint, AudioClusterDto>>.Default.GetHashCode(this.OutputClusters)) * -1521134295 + EqualityComparer<ImmutableDictionary<ushort, AvbInterfaceDto>>.Default.GetHashCode(this.AvbInterfaces)) * -1521134295 + EqualityComparer<ImmutableDictionary<ushort, ConfigurationDto>>.Default.GetHashCode(this.Configurations)) * -1521134295 + EqualityComparer<ImmutableDictionary<ushort, AudioUnitDto>>.Default.GetHashCode(this.AudioUnits)) * -1521134295 + EqualityComparer<CalvetroCompliance>.Default.GetHashCode(this.Calvetro)) * -1521134295 + EqualityComparer<UInt64>.Default.GetHashCode(this.LockingControllerEntityId)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.IsIdentifying)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.IsVirtual)) * -1521134295 + EqualityComparer<UInt64>.Default.GetHashCode(this.FirmwareUpgradeMaxLength)) * -1521134295 + EqualityComparer<UInt64>.Default.GetHashCode(this.EntityModelId)) * -1521134295 + EqualityComparer<UnsolicitedRegistrationStateDto>.Default.GetHashCode(this.UnsolicitedRegistrationState)) * -1521134295 + EqualityComparer<ClockDomainStateDto>.Default.GetHashCode(this.ClockDomainState)) * -1521134295 + EqualityComparer<DeviceSystemIdDto>.Default.GetHashCode(this.SystemId)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.SupportedCalvetroVersion)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.AdvertisedCalvetroVersion)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IncompabilityReasons);
	}

	/// <summary>
	/// Short-circuits to true for the same reference and to false for null or a different
	/// EqualityContract. Otherwise it compares the 29 properties in declaration order and stops at
	/// the first mismatch.
	/// </summary>
	public virtual bool Equals(EntityOnlineEventDto? other)
	{
		// Strings compare by content, value types by value, and collection and other reference
		// members through their own Equals. A DTO rebuilt with fresh List or ImmutableDictionary
		// instances therefore compares unequal even when the contents match.
		return (object)this == other || (other is not null && this.EqualityContract == other.EqualityContract && EqualityComparer<UInt64>.Default.Equals(this.Id, other.Id) && EqualityComparer<string>.Default.Equals(this.Name, other.Name) && EqualityComparer<string>.Default.Equals(this.Vendor, other.Vendor) && EqualityComparer<string>.Default.Equals(this.Firmware, other.Firmware) && EqualityComparer<string>.Default.Equals(this.ModelType, other.ModelType) && EqualityComparer<ICollection<AvbStreamDto>>.Default.Equals(this.InputAudioStreams, other.InputAudioStreams) && EqualityComparer<ICollection<AvbStreamDto>>.Default.Equals(this.OutputAudioStreams, other.OutputAudioStreams) && EqualityComparer<ICollection<ClockDomainDto>>.Default.Equals(this.ClockDomains, other.ClockDomains) && EqualityComparer<ICollection<AvbStreamDto>>.Default.Equals(this.InputClockStreams, other.InputClockStreams) && EqualityComparer<ICollection<AvbStreamDto>>.Default.Equals(this.OutputClockStreams, other.OutputClockStreams) && EqualityComparer<bool>.Default.Equals(this.DynamicInputMappingSupported, other.DynamicInputMappingSupported) && EqualityComparer<bool>.Default.Equals(this.DynamicOutputMappingSupported, other.DynamicOutputMappingSupported) && EqualityComparer<ImmutableDictionary<uint, AudioClusterDto>>.Default.Equals(this.InputClusters, other.InputClusters) && EqualityComparer<ImmutableDictionary<uint, AudioClusterDto>>.Default.Equals(this.OutputClusters, other.OutputClusters) && EqualityComparer<ImmutableDictionary<ushort, AvbInterfaceDto>>.Default.Equals(this.AvbInterfaces, other.AvbInterfaces) && EqualityComparer<ImmutableDictionary<ushort, ConfigurationDto>>.Default.Equals(this.Configurations, other.Configurations) && EqualityComparer<ImmutableDictionary<ushort, AudioUnitDto>>.Default.Equals(this.AudioUnits, other.AudioUnits) && EqualityComparer<CalvetroCompliance>.Default.Equals(this.Calvetro, other.Calvetro) && EqualityComparer<UInt64>.Default.Equals(this.LockingControllerEntityId, other.LockingControllerEntityId) && EqualityComparer<bool>.Default.Equals(this.IsIdentifying, other.IsIdentifying) && EqualityComparer<bool>.Default.Equals(this.IsVirtual, other.IsVirtual) && EqualityComparer<UInt64>.Default.Equals(this.FirmwareUpgradeMaxLength, other.FirmwareUpgradeMaxLength) && EqualityComparer<UInt64>.Default.Equals(this.EntityModelId, other.EntityModelId) && EqualityComparer<UnsolicitedRegistrationStateDto>.Default.Equals(this.UnsolicitedRegistrationState, other.UnsolicitedRegistrationState) && EqualityComparer<ClockDomainStateDto>.Default.Equals(this.ClockDomainState, other.ClockDomainState) && EqualityComparer<DeviceSystemIdDto>.Default.Equals(this.SystemId, other.SystemId) && EqualityComparer<string>.Default.Equals(this.SupportedCalvetroVersion, other.SupportedCalvetroVersion) && EqualityComparer<string>.Default.Equals(this.AdvertisedCalvetroVersion, other.AdvertisedCalvetroVersion) && EqualityComparer<List<string>>.Default.Equals(this.IncompabilityReasons, other.IncompabilityReasons));
	}

	/// <summary>
	/// Used by with-expressions to clone before applying the new init values. Every member is
	/// assigned directly, so the clone shares all collection and object references with the source.
	/// </summary>
	protected EntityOnlineEventDto(EntityOnlineEventDto original)
	{
		this.Id = original.Id;
		this.Name = original.Name;
		this.Vendor = original.Vendor;
		this.Firmware = original.Firmware;
		this.ModelType = original.ModelType;
		// Only the reference is copied. Mutating a shared ICollection or the IncompabilityReasons
		// list through the clone also changes what the original reports.
		this.InputAudioStreams = original.InputAudioStreams;
		this.OutputAudioStreams = original.OutputAudioStreams;
		this.ClockDomains = original.ClockDomains;
		this.InputClockStreams = original.InputClockStreams;
		this.OutputClockStreams = original.OutputClockStreams;
		this.DynamicInputMappingSupported = original.DynamicInputMappingSupported;
		this.DynamicOutputMappingSupported = original.DynamicOutputMappingSupported;
		this.InputClusters = original.InputClusters;
		this.OutputClusters = original.OutputClusters;
		this.AvbInterfaces = original.AvbInterfaces;
		this.Configurations = original.Configurations;
		this.AudioUnits = original.AudioUnits;
		this.Calvetro = original.Calvetro;
		this.LockingControllerEntityId = original.LockingControllerEntityId;
		this.IsIdentifying = original.IsIdentifying;
		this.IsVirtual = original.IsVirtual;
		this.FirmwareUpgradeMaxLength = original.FirmwareUpgradeMaxLength;
		this.EntityModelId = original.EntityModelId;
		this.UnsolicitedRegistrationState = original.UnsolicitedRegistrationState;
		this.ClockDomainState = original.ClockDomainState;
		this.SystemId = original.SystemId;
		this.SupportedCalvetroVersion = original.SupportedCalvetroVersion;
		this.AdvertisedCalvetroVersion = original.AdvertisedCalvetroVersion;
		this.IncompabilityReasons = original.IncompabilityReasons;
	}

	/// <summary>
	/// Supports positional deconstruction such as var (id, name, ...) = dto. The out parameter
	/// order matches the public constructor's parameter order, so deconstructing and rebuilding
	/// round-trips.
	/// </summary>
	public void Deconstruct(out UInt64 Id, out string Name, out string Vendor, out string Firmware, out string ModelType, out ICollection<AvbStreamDto> InputAudioStreams, out ICollection<AvbStreamDto> OutputAudioStreams, out ICollection<ClockDomainDto> ClockDomains, out ICollection<AvbStreamDto> InputClockStreams, out ICollection<AvbStreamDto> OutputClockStreams, out bool DynamicInputMappingSupported, out bool DynamicOutputMappingSupported, out ImmutableDictionary<uint, AudioClusterDto> InputClusters, out ImmutableDictionary<uint, AudioClusterDto> OutputClusters, out ImmutableDictionary<ushort, AvbInterfaceDto> AvbInterfaces, out ImmutableDictionary<ushort, ConfigurationDto> Configurations, out ImmutableDictionary<ushort, AudioUnitDto> AudioUnits, out CalvetroCompliance Calvetro, out UInt64 LockingControllerEntityId, out bool IsIdentifying, out bool IsVirtual, out UInt64 FirmwareUpgradeMaxLength, out UInt64 EntityModelId, out UnsolicitedRegistrationStateDto UnsolicitedRegistrationState, out ClockDomainStateDto ClockDomainState, out DeviceSystemIdDto SystemId, out string SupportedCalvetroVersion, out string AdvertisedCalvetroVersion, out List<string> IncompabilityReasons)
	{
		// Hands out the stored references unchanged, so a caller that receives a mutable
		// collection here can alter this DTO's state.
		Id = this.Id;
		Name = this.Name;
		Vendor = this.Vendor;
		Firmware = this.Firmware;
		ModelType = this.ModelType;
		InputAudioStreams = this.InputAudioStreams;
		OutputAudioStreams = this.OutputAudioStreams;
		ClockDomains = this.ClockDomains;
		InputClockStreams = this.InputClockStreams;
		OutputClockStreams = this.OutputClockStreams;
		DynamicInputMappingSupported = this.DynamicInputMappingSupported;
		DynamicOutputMappingSupported = this.DynamicOutputMappingSupported;
		InputClusters = this.InputClusters;
		OutputClusters = this.OutputClusters;
		AvbInterfaces = this.AvbInterfaces;
		Configurations = this.Configurations;
		AudioUnits = this.AudioUnits;
		Calvetro = this.Calvetro;
		LockingControllerEntityId = this.LockingControllerEntityId;
		IsIdentifying = this.IsIdentifying;
		IsVirtual = this.IsVirtual;
		FirmwareUpgradeMaxLength = this.FirmwareUpgradeMaxLength;
		EntityModelId = this.EntityModelId;
		UnsolicitedRegistrationState = this.UnsolicitedRegistrationState;
		ClockDomainState = this.ClockDomainState;
		SystemId = this.SystemId;
		SupportedCalvetroVersion = this.SupportedCalvetroVersion;
		AdvertisedCalvetroVersion = this.AdvertisedCalvetroVersion;
		IncompabilityReasons = this.IncompabilityReasons;
	}
}
