/*
 * Describes a device and everything about it: identity, firmware and compliance data, online and
 * talker/listener flags, audio clusters, streams, clock domains, interfaces, configurations and
 * audio units. It also declares asynchronous commands for identifying, renaming, clock selection,
 * configuration choice, exclusive access and firmware upgrade. Implementations supply all the
 * data. The interface itself only computes the combined InputStreams and OutputStreams views by
 * joining the audio and clock stream collections. Changes are announced through the
 * PropertyChanged and WeakPropertyChanged events.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Communication.Interfaces.Controller;
using Model.Controller;

namespace Model;

public interface IDevice
{
	string Name { get; }
	EntityId EntityId { get; }
	DeviceUniqueKey DeviceUniqueKey { get; }
	string Firmware { get; }
	string Type { get; }
	string Vendor { get; }
	CalvetroCompliance CalvetroCompliance { get; }
	System.Version SupportedCalvetroVersion { get; }
	System.Version AdvertisedCalvetroVersion { get; }
	bool IsTalker { get; }
	bool IsListener { get; }
	bool IsOnline { get; }

	bool DynamicInputMappingSupported { get; }
	bool DynamicOutputMappingSupported { get; }
	ImmutableDictionary<uint, AudioCluster> InputClusters { get; }
	ImmutableDictionary<uint, AudioCluster> OutputClusters { get; }

	IReadOnlyCollection<IAvbInputStream> InputAudioStreams { get; }
	IReadOnlyCollection<IAvbOutputStream> OutputAudioStreams { get; }

	IReadOnlyCollection<IClockDomain> ClockDomains { get; }
	IReadOnlyCollection<IAvbInputStream> InputClockStreams { get; }
	IReadOnlyCollection<IAvbOutputStream> OutputClockStreams { get; }

	ImmutableDictionary<ushort, IAvbInterface> AvbInterfaces { get; }
	ImmutableDictionary<ushort, IConfiguration> Configurations { get; }
	ImmutableDictionary<ushort, IAudioUnit> AudioUnits { get; }
	EntityId? LockingControllerEntityId { get; }
	bool IsIdentifying { get; }
	bool IsVirtual { get; }
	bool IsKnown { get; }

	/// <summary>
	/// Puts the audio streams first and the clock streams after them, in a new array built on every
	/// access; for example, 2 audio streams and 1 clock stream give a 3-element array with the
	/// clock stream at index 2.
	/// </summary>
	public IReadOnlyCollection<IAvbInputStream> InputStreams
	{
		get
		{
			// Each source property is read once, so the same collection instance is both counted
			// here and enumerated below, keeping the array length and the number of writes in
			// step.
			var inputAudioStreams = InputAudioStreams;
			var inputClockStreams = InputClockStreams;
			var inputStreamsCount = inputAudioStreams.Count + inputClockStreams.Count;
			var inputStreams = new IAvbInputStream[inputStreamsCount];
			var index = 0;
			foreach (var stream in inputAudioStreams)
			{
				inputStreams[index] = stream;
				index++;
			}
			foreach (var stream in inputClockStreams)
			{
				inputStreams[index] = stream;
				index++;
			}
			// With no streams of either kind, this wraps an empty array.
			return new SafeCollection<IAvbInputStream>(inputStreams);
		}
	}

	/// <summary>
	/// Built the same way as InputStreams, for output streams: audio first, clock after.
	/// </summary>
	public IReadOnlyCollection<IAvbOutputStream> OutputStreams
	{
		get
		{
			var outputAudioStreams = OutputAudioStreams;
			var outputClockStreams = OutputClockStreams;
			var outputStreamsCount = outputAudioStreams.Count + outputClockStreams.Count;
			var outputStreams = new IAvbOutputStream[outputStreamsCount];
			var index = 0;
			foreach (var stream in outputAudioStreams)
			{
				outputStreams[index] = stream;
				index++;
			}
			foreach (var stream in outputClockStreams)
			{
				outputStreams[index] = stream;
				index++;
			}
			return new SafeCollection<IAvbOutputStream>(outputStreams);
		}
	}

	UnsolicitedRegistrationState UnsolicitedRegistrationState { get; }

	event EventHandler<DeviceUpdatedEventArgs> PropertyChanged;
	event EventHandler<DeviceUpdatedEventArgs> WeakPropertyChanged;

	IAvbInputStream? GetInputStream(uint streamIndex);

	IAvbOutputStream? GetOutputStream(uint streamIndex);

	Task Identify();

	Task ChangeName(string newName);

	Task SelectAsClockDomainLeader(SamplingRate.Freq frequency);

	Task SelectClockSource(ClockSource clockSource);

	Task SelectConfiguration(IConfiguration configuration);

	Task RequestExclusiveAccess();

	Task ReleaseExclusiveAccess();

	/// <summary>
	/// Progress goes to the supplied handler; the token defaults to an uncancellable one, so
	/// callers may omit it.
	/// </summary>
	Task FirmwareUpgrade(byte[] bytes, IProgress<FirmwareUpdateProgressData> progressHandler,CancellationToken cancellationToken = default);

	bool CanBeAClockSource { get; }

	IClockDomain DefaultClockDomain { get; }

	ClockDomainState ClockDomainState { get; }

	ulong FirmwareUpgradeMaxLength { get; }

	ulong EntityModelId { get; }

	DeviceSystemInfo SystemInfo { get; }

	List<string> IncompabilityReasons { get; }
}
