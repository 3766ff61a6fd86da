/*
 * Builds an offline, talker-only IDevice from just an entity ID and a map of output stream
 * indexes. The constructor fills every other collection with an empty immutable or array value,
 * except for one clock domain and one audio unit. It turns each pair in the map into an
 * OfflineAvbOutputStream owned by this device. Most other members return fixed values or delegate
 * to NoOpTask. As a result, code reading this device sees a talker with output streams and with no
 * input streams, clusters or configurations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Communication.Interfaces.Controller;
using Model;
using Model.Controller;
using Model.SamplingRate;
using ViewModels.CommonObservables;
using ViewModels.Services.Interfaces;

namespace ViewModels.Services;

public partial class RedundantConnectionsService : IRedundantConnectionsService
{
	private sealed partial class OfflineTalkerDevice : IDevice
	{
		public OfflineTalkerDevice(EntityId entityId, Dictionary<int, int> outputStreamIndexes)
		{
			InputClusters = System.Collections.Immutable.ImmutableDictionary.Create<uint, AudioCluster>();
			OutputClusters = System.Collections.Immutable.ImmutableDictionary.Create<uint, AudioCluster>();
			InputAudioStreams = Array.Empty<IAvbInputStream>();
			// A single empty domain at index 0 keeps DefaultClockDomain valid, because First()
			// throws on an empty sequence.
			ClockDomains = new[] { ClockDomain.BuildEmptyWithIndex(0) };
			InputClockStreams = Array.Empty<IAvbInputStream>();
			OutputClockStreams = Array.Empty<IAvbOutputStream>();
			AvbInterfaces = System.Collections.Immutable.ImmutableDictionary.Create<ushort, IAvbInterface>();
			Configurations = System.Collections.Immutable.ImmutableDictionary.Create<ushort, IConfiguration>();
			// Adds one empty audio unit under key 0, while the other dictionaries stay empty.
			AudioUnits = System.Collections.Immutable.ImmutableDictionary.CreateRange(new[] { new KeyValuePair<ushort, IAudioUnit>(0, AudioUnit.BuildEmpty()) });

			EntityId = entityId;
			IsOnline = false;

			Name = "Offline device";

			var outputStreams = new List<IAvbOutputStream>();
			// Each pair becomes a stream built from this device plus the pair's key and value.
			// Ordering by Index means the dictionary's order does not matter: streams with Index 3
			// and 1 come out as 1, then 3.
			outputStreams.AddRange(outputStreamIndexes.Select(kvp => new OfflineAvbOutputStream(this, kvp.Key, kvp.Value)).OrderBy(s => s.Index));
			OutputAudioStreams = outputStreams;
		}
		public string Name { get; }
		public EntityId EntityId { get; }
		public bool IsOnline { get; }
		public System.Collections.Immutable.ImmutableDictionary<uint, AudioCluster> InputClusters { get; }
		public System.Collections.Immutable.ImmutableDictionary<uint, AudioCluster> OutputClusters { get; }
		public IReadOnlyCollection<IAvbInputStream> InputAudioStreams { get; }
		public IReadOnlyCollection<IAvbOutputStream> OutputAudioStreams { get; }
		public IReadOnlyCollection<IClockDomain> ClockDomains { get; }
		public IReadOnlyCollection<IAvbInputStream> InputClockStreams { get; }
		public IReadOnlyCollection<IAvbOutputStream> OutputClockStreams { get; }
		public System.Collections.Immutable.ImmutableDictionary<ushort, IAvbInterface> AvbInterfaces { get; }
		public System.Collections.Immutable.ImmutableDictionary<ushort, IConfiguration> Configurations { get; }
		public System.Collections.Immutable.ImmutableDictionary<ushort, IAudioUnit> AudioUnits { get; }
		/// <summary>
		/// Built anew on each read. Because EntityModelId is fixed at 0, keys of offline devices
		/// differ only by entity ID.
		/// </summary>
		public DeviceUniqueKey DeviceUniqueKey => new(EntityId, EntityModelId);
		public string Firmware => string.Empty;
		public string Type => string.Empty;
		public string Vendor => string.Empty;
		public CalvetroCompliance CalvetroCompliance => CalvetroCompliance.Incompatible;
		/// <summary>
		/// Both versions use the default Version constructor, so each reads as 0.0.
		/// </summary>
		public Version SupportedCalvetroVersion => new();
		public Version AdvertisedCalvetroVersion => new();
		public bool IsTalker => true;
		public bool IsListener => false;
		public bool DynamicInputMappingSupported => false;
		public bool DynamicOutputMappingSupported => false;
		public EntityId? LockingControllerEntityId => null;
		public bool IsIdentifying => false;
		public bool IsKnown => false;
		public bool IsVirtual => false;
		public ulong FirmwareUpgradeMaxLength => 0UL;
		public ulong EntityModelId => 0UL;
		public UnsolicitedRegistrationState UnsolicitedRegistrationState => UnsolicitedRegistrationState.NeverRegistered;
		public bool CanBeAClockSource => false;
		/// <summary>
		/// Always the index-0 domain built in the constructor.
		/// </summary>
		public IClockDomain DefaultClockDomain => ClockDomains.First();
		public ClockDomainState ClockDomainState => default!;
		public DeviceSystemInfo SystemInfo => new DeviceSystemInfo(Model.SystemId.DeviceSystemId.DefaultId, "", false);
		/// <summary>
		/// Returns a new empty list on each read, so items added to it are not kept.
		/// </summary>
		public List<string> IncompabilityReasons => new List<string>();

		public event EventHandler<DeviceUpdatedEventArgs>? PropertyChanged;
		public event EventHandler<DeviceUpdatedEventArgs>? WeakPropertyChanged;

		public Task ChangeName(string newName) => NoOpTask();
		public Task FirmwareUpgrade(byte[] bytes, IProgress<FirmwareUpdateProgressData> progressHandler, CancellationToken cancellationToken = default) => NoOpTask();
		public IAvbInputStream GetInputStream(uint streamIndex) { ThrowForUnavailableMethod(); return default!; }
		/// <summary>
		/// Searches the output streams one by one and returns null when no stream has the requested
		/// index.
		/// </summary>
		public IAvbOutputStream? GetOutputStream(uint streamIndex) => OutputAudioStreams.FirstOrDefault(s => s.Index == streamIndex);
		public Task Identify() => NoOpTask();
		public Task ReleaseExclusiveAccess() => NoOpTask();
		public Task RequestExclusiveAccess() => NoOpTask();
		public Task SelectAsClockDomainLeader(Freq frequency) => NoOpTask();
		public Task SelectClockSource(ClockSource clockSource) => NoOpTask();
		public Task SelectConfiguration(IConfiguration configuration) => NoOpTask();
	}
}
