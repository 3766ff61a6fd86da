/*
 * Models one networked audio device, built once from an online-event DTO into streams, clock
 * domains, clusters, AVB interfaces, configurations and audio units. Later entity-updated DTOs go
 * through Update, which writes only the values that differ and gathers a record for each change.
 * It then raises a single event carrying all of them to both strong and weak subscribers.
 * MarkAsOffline raises its own event the first time it runs. The command methods send requests
 * through the controller service, keyed by EntityId, without touching local state, and Dispose
 * releases the stream objects created in the constructor.
 */
using WeakEvent;
using Model.Controller;
using Model.SamplingRate;
using System.Collections.Immutable;
using Communication.Dto.Controller;
using Communication.Interfaces.Controller;
using System.Collections;
using Model.StreamInfo;
using Model.Utils;
using Newtonsoft.Json;


namespace Model
{
    public class Device : IDevice
    {
        public event EventHandler<DeviceUpdatedEventArgs>? PropertyChanged;
        /// <summary>
        /// Handlers added here go to a WeakEventSource, which holds them weakly, so subscribing
        /// does not keep the subscriber alive; RaisePropertyChanged feeds both this and
        /// PropertyChanged with the same arguments.
        /// </summary>
        public event EventHandler<DeviceUpdatedEventArgs> WeakPropertyChanged
        {
            add => _weakPropertyChangedEventSource.Subscribe(value);
            remove => _weakPropertyChangedEventSource.Unsubscribe(value);
        }

        public string Name => _name;
        public string Vendor { get; }
        public string Type { get; }
        public IReadOnlyCollection<IAvbInputStream> InputAudioStreams => _inputAudioStreams;
        public IReadOnlyCollection<IAvbOutputStream> OutputAudioStreams => _outputAudioStreams;
        public IReadOnlyCollection<IClockDomain> ClockDomains => _clockDomains;
        public IClockDomain? DefaultClockDomain => _defaultClockDomain;
        public EntityId EntityId { get; }
        public DeviceUniqueKey DeviceUniqueKey { get; }
        public string Firmware { get; }
        public CalvetroCompliance CalvetroCompliance => _calvetroCompliance;
        public Version? SupportedCalvetroVersion { get; }
        public Version? AdvertisedCalvetroVersion { get; }
        public EntityId? LockingControllerEntityId => _lockingControllerEntityId;
        public bool IsIdentifying => _isIdentifying;
        public bool IsVirtual { get; }
        /// <summary>
        /// Always true for this type, whatever the DTO contained.
        /// </summary>
        public bool IsKnown => true;
        public IReadOnlyCollection<IAvbInputStream> InputClockStreams => _inputClockStreams;
        public IReadOnlyCollection<IAvbOutputStream> OutputClockStreams => _outputClockStreams;
        public bool DynamicInputMappingSupported { get; }
        public bool DynamicOutputMappingSupported { get; }
        /// <summary>
        /// Built once in the constructor from the DTO's cluster map, keeping its uint keys; Update
        /// never changes either cluster map.
        /// </summary>
        public ImmutableDictionary<uint, global::Model.Controller.AudioCluster> InputClusters { get; }
        public ImmutableDictionary<uint, global::Model.Controller.AudioCluster> OutputClusters { get; }
        public uint InputClusterCount => (uint)InputClusters.Count;
        public uint OutputClusterCount => (uint)OutputClusters.Count;
        public bool IsOnline { get; private set; }
        /// <summary>
        /// Builds a new immutable dictionary on every read, but its values are the same
        /// AvbInterface objects that Update changes in place, so a snapshot read earlier still
        /// shows later field changes.
        /// </summary>
        public ImmutableDictionary<ushort, IAvbInterface> AvbInterfaces => _avbInterfaces.ToDictionary(kv => kv.Key, kv => (IAvbInterface)kv.Value).ToImmutableDictionary();

        public ImmutableDictionary<ushort, IConfiguration> Configurations => _configurations.ToDictionary(kv => kv.Key, kv => (IConfiguration)kv.Value).ToImmutableDictionary();

        public ImmutableDictionary<ushort, IAudioUnit> AudioUnits => _audioUnits.ToDictionary(kv => kv.Key, kv => (IAudioUnit)kv.Value).ToImmutableDictionary();

        /// <summary>
        /// Talker and listener status count audio streams only; clock streams are ignored.
        /// </summary>
        public bool IsTalker => OutputAudioStreams.Count > 0;
        public bool IsListener => InputAudioStreams.Count > 0;
        public ClockDomainState ClockDomainState => _clockDomainState;
        public ulong FirmwareUpgradeMaxLength { get; }
        public ulong EntityModelId { get; }
        public UnsolicitedRegistrationState UnsolicitedRegistrationState => _unsolicitedRegistrationState;
        public DeviceSystemInfo SystemInfo => _systemInfo;

        /// <summary>
        /// The list instance from the DTO is assigned as it is, not copied.
        /// </summary>
        public List<string> IncompabilityReasons { get; }

        /// <summary>
        /// 10_000 ms, so Identify asks the controller service to identify the device for ten
        /// seconds.
        /// </summary>
        private static readonly uint _defaultIdentifyDurationMs = 10_000;

        private readonly IControllerService _controllerService;
        private readonly WeakEventSource<DeviceUpdatedEventArgs> _weakPropertyChangedEventSource = new();

        private readonly IReadOnlyCollection<AvbInputStream> _inputAudioStreams;
        private readonly IReadOnlyCollection<AvbOutputStream> _outputAudioStreams;

        private string _name;
        private List<IClockDomain> _clockDomains;
        private IClockDomain? _defaultClockDomain;
        private EntityId? _lockingControllerEntityId;
        private bool _isIdentifying;
        private UnsolicitedRegistrationState _unsolicitedRegistrationState;

        private readonly IReadOnlyCollection<AvbInputStream> _inputClockStreams;
        private readonly IReadOnlyCollection<AvbOutputStream> _outputClockStreams;
        private ClockDomainState _clockDomainState;
        private DeviceSystemInfo _systemInfo;
        private CalvetroCompliance _calvetroCompliance;
        /// <summary>
        /// Declared as IDictionary but given an immutable dictionary in the constructor; updates
        /// change the AvbInterface values, never the key set.
        /// </summary>
        private readonly IDictionary<ushort, AvbInterface> _avbInterfaces;
        private readonly ImmutableDictionary<ushort, Configuration> _configurations;
        private readonly IDictionary<ushort, AudioUnit> _audioUnits;

        /// <summary>
        /// Each stream is built with this device as its owner, so the streams belong to this
        /// instance and are disposed by Dispose. Enum values that the mappers do not handle throw
        /// NotImplementedException, which aborts construction.
        /// </summary>
        public Device(EntityOnlineEventDto onlineEvent, IControllerService controllerService, IStreamInfoService streamInfoService)
        {
            _name = onlineEvent.Name;
            Vendor = onlineEvent.Vendor;
            Type = onlineEvent.ModelType;
            EntityId = new(onlineEvent.Id);
            DeviceUniqueKey = new DeviceUniqueKey(EntityId, onlineEvent.EntityModelId);
            Firmware = onlineEvent.Firmware;
            _controllerService = controllerService;
            _inputAudioStreams = onlineEvent.InputAudioStreams
              .Select(s => AvbInputStream.FromDto(this, s, streamInfoService)).ToList()
              .AsReadOnly();
            _outputAudioStreams = onlineEvent.OutputAudioStreams
                .Select(s => AvbOutputStream.FromDto(this, s, streamInfoService)).ToList()
                .AsReadOnly();
            _clockDomains = onlineEvent.ClockDomains.ToList().ConvertAll(cd => ClockDomain.BuildFromDto(cd));
            // The default clock domain is the one with Index 0; if no domain has that index it
            // stays null, and CanBeAClockSource is then false.
            _defaultClockDomain = _clockDomains.FirstOrDefault(cd => cd.Index == 0);
            _inputClockStreams = onlineEvent.InputClockStreams.ToList()
                .ConvertAll(s => AvbInputStream.FromDto(this, s, streamInfoService));
            _outputClockStreams = onlineEvent.OutputClockStreams.ToList()
                .ConvertAll(s => AvbOutputStream.FromDto(this, s, streamInfoService));
            DynamicInputMappingSupported = onlineEvent.DynamicInputMappingSupported;
            DynamicOutputMappingSupported = onlineEvent.DynamicOutputMappingSupported;
            InputClusters = onlineEvent.InputClusters.ToImmutableDictionary(kvp => kvp.Key, kvp => new global::Model.Controller.AudioCluster(kvp.Value.DefaultName, kvp.Value.AvbDescriptorIndex));
            OutputClusters = onlineEvent.OutputClusters.ToImmutableDictionary(kvp => kvp.Key, kvp => new global::Model.Controller.AudioCluster(kvp.Value.DefaultName, kvp.Value.AvbDescriptorIndex));
            _avbInterfaces = onlineEvent.AvbInterfaces.ToDictionary(kvp => kvp.Key, kvp => AvbInterface.FromDto(kvp.Value)).ToImmutableDictionary();
            _configurations = onlineEvent.Configurations.ToDictionary(kvp => kvp.Key, kvp => Configuration.FromDto(kvp.Value, kvp.Key)).ToImmutableDictionary();
            _audioUnits = onlineEvent.AudioUnits.ToDictionary(kvp => kvp.Key, kvp => AudioUnit.FromDto(kvp.Value)).ToImmutableDictionary();
            IsOnline = true;

            _calvetroCompliance = MapCalvetroEnum(onlineEvent.Calvetro);
            // A parseable string such as "1.2" becomes Version 1.2; a null or unparseable string
            // leaves the property null instead of throwing.
            SupportedCalvetroVersion = Version.TryParse(onlineEvent.SupportedCalvetroVersion, out Version? smv) ? smv : null;
            AdvertisedCalvetroVersion = Version.TryParse(onlineEvent.AdvertisedCalvetroVersion, out Version? amv) ? amv : null;
            // An id of 0 means no controller holds the lock, so it maps to null; any other value,
            // for example 5, becomes an EntityId.
            _lockingControllerEntityId = onlineEvent.LockingControllerEntityId != 0 ? new EntityId(onlineEvent.LockingControllerEntityId) : null;
            _isIdentifying = onlineEvent.IsIdentifying;
            IsVirtual = onlineEvent.IsVirtual;
            FirmwareUpgradeMaxLength = onlineEvent.FirmwareUpgradeMaxLength;
            EntityModelId = onlineEvent.EntityModelId;
            _unsolicitedRegistrationState = MapUnsolicitedRegistrationState(onlineEvent.UnsolicitedRegistrationState);
            _clockDomainState = ClockDomainState.FromDto(onlineEvent.ClockDomainState);
            _systemInfo = DeviceSystemInfo.FromDto(onlineEvent.SystemId);
            IncompabilityReasons = onlineEvent.IncompabilityReasons;
        }

        /// <summary>
        /// Maps the transport enum one-to-one onto the model enum. Any other value throws, and
        /// inside Update that stops the update partway, after earlier fields in the list were
        /// already assigned and before any event is raised.
        /// </summary>
        private static UnsolicitedRegistrationState MapUnsolicitedRegistrationState(UnsolicitedRegistrationStateDto state)
            => state switch
            {
                UnsolicitedRegistrationStateDto.NeverRegistered => UnsolicitedRegistrationState.NeverRegistered,
                UnsolicitedRegistrationStateDto.Registered => UnsolicitedRegistrationState.Registered,
                UnsolicitedRegistrationStateDto.UnregisteredByController => UnsolicitedRegistrationState.UnregisteredByController,
                UnsolicitedRegistrationStateDto.UnregisteredByEntity => UnsolicitedRegistrationState.UnregisteredByEntity,
                _ => throw new NotImplementedException(),
            };

        /// <summary>
        /// Same one-to-one mapping for the compliance enum, throwing on any other value.
        /// </summary>
        private static CalvetroCompliance MapCalvetroEnum(Communication.Dto.Controller.CalvetroCompliance calvetro)
            => calvetro switch
            {
                Communication.Dto.Controller.CalvetroCompliance.NonCalvetro => CalvetroCompliance.NonCalvetro,
                Communication.Dto.Controller.CalvetroCompliance.NotCertified => CalvetroCompliance.NotCertified,
                Communication.Dto.Controller.CalvetroCompliance.Certified => CalvetroCompliance.Certified,
                _ => throw new NotImplementedException(),
            };

        /// <summary>
        /// Looks in audio streams first and only then in clock streams, so if both hold the same
        /// index the audio stream wins; returns null when neither matches.
        /// </summary>
        public IAvbInputStream? GetInputStream(uint streamIndex)
            => InputAudioStreams.FirstOrDefault(s => s.Index == streamIndex)
            ?? InputClockStreams.FirstOrDefault(s => s.Index == streamIndex);


        public IAvbOutputStream? GetOutputStream(uint streamIndex)
            => OutputAudioStreams.FirstOrDefault(s => s.Index == streamIndex)
            ?? OutputClockStreams.FirstOrDefault(s => s.Index == streamIndex);


        /// <summary>
        /// Idempotent: only the first call after going online flips the flag and raises an event,
        /// whose details carry the values false and true for IsOnline; later calls do nothing.
        /// </summary>
        public void MarkAsOffline()
        {
            if (IsOnline)
            {
                IsOnline = false;
                RaisePropertyChanged(new(this,
                    new PropertyChangedDetails<bool>(nameof(IsOnline), false, true)));
            }
        }

        /// <summary>
        /// Applies an entity update in a fixed order: scalar fields and clock domains, then
        /// configurations, audio units and AVB interfaces, each adding its own entry to the shared
        /// list. The same args object is returned through updatedArgs and raised once, even when
        /// nothing changed, in which case it carries an empty details array.
        /// </summary>
        public void Update(EntityUpdatedEventDto updateDto, out DeviceUpdatedEventArgs updatedArgs)
        {
            EntityId? nextLockingControllerEntityId = updateDto.LockingControllerEntityId != 0 ? new EntityId(updateDto.LockingControllerEntityId) : null;
            // Built once and used both for the clock domain list and for picking the new default
            // (Index 0), so the two stay consistent within one update.
            List<IClockDomain> nextClockDomains = updateDto.ClockDomains.ToList().ConvertAll(d => ClockDomain.BuildFromDto(d));

            // regroup changed values from ALL set functions
            List<IPropertyChangedDetails?> propertyChangedDetails = [
                PropertyUtils.AssignIfDifferent(ref _name, updateDto.Name, nameof(Name), out PropertyChangedDetails<string> namePropertyChangedDetails) ? namePropertyChangedDetails : null,
                PropertyUtils.AssignIfDifferent(ref _lockingControllerEntityId, nextLockingControllerEntityId, nameof(LockingControllerEntityId), out PropertyChangedDetails<EntityId?> lockingCtrlEntityIdPropertyChangedDetails) ? lockingCtrlEntityIdPropertyChangedDetails : null,
                PropertyUtils.AssignIfDifferent(ref _isIdentifying, updateDto.IsIdentifying, nameof(IsIdentifying), out PropertyChangedDetails<bool> isIdentifyingPropertyChangedDetails) ? isIdentifyingPropertyChangedDetails : null,
                PropertyUtils.AssignIfDifferent(ref _unsolicitedRegistrationState, MapUnsolicitedRegistrationState(updateDto.UnsolicitedRegistrationState), nameof(UnsolicitedRegistrationState), out PropertyChangedDetails<UnsolicitedRegistrationState> unsolicitedRegistrationPropertyChangedDetails) ? unsolicitedRegistrationPropertyChangedDetails : null,
                PropertyUtils.AssignIfDifferent(ref _clockDomainState, ClockDomainState.FromDto(updateDto.ClockDomainState), nameof(ClockDomainState), out PropertyChangedDetails<ClockDomainState> clockDomainStatePropertyChangedDetails) ? clockDomainStatePropertyChangedDetails : null,
                PropertyUtils.AssignIfDifferent(ref _systemInfo, DeviceSystemInfo.FromDto(updateDto.SystemId), nameof(SystemInfo), out PropertyChangedDetails<DeviceSystemInfo> systemInfoChangedDetails) ? systemInfoChangedDetails : null,
                PropertyUtils.AssignListIfDifferent(ref _clockDomains, nextClockDomains, nameof(ClockDomains), out PropertyChangedDetails<List<IClockDomain>> clockDomainsChangedDetails) ? clockDomainsChangedDetails : null,
                PropertyUtils.AssignIfDifferent(ref _defaultClockDomain, nextClockDomains.FirstOrDefault(cd => cd.Index == 0), nameof(DefaultClockDomain), out PropertyChangedDetails<IClockDomain?> defaultClockDomainChangedDetails) ? defaultClockDomainChangedDetails : null,
                PropertyUtils.AssignIfDifferent(ref _calvetroCompliance, MapCalvetroEnum(updateDto.Calvetro), nameof(CalvetroCompliance), out PropertyChangedDetails<CalvetroCompliance> calvetroComplianceChangedDetails) ? calvetroComplianceChangedDetails : null,
            ];

            // Configuration
            UpdateConfigurations(updateDto, propertyChangedDetails);

            // AudioUnit
            UpdateAudioUnits(updateDto, propertyChangedDetails);

            // AvbInterface
            UpdateAvbInterfaces(updateDto, propertyChangedDetails, out Dictionary<ushort, IReadOnlyCollection<IPropertyChangedDetails>> changedAvbInterfaceValues);

            // Null entries mark unchanged values and are dropped; per-interface change lists go in
            // ChangedAvbInterfaceValues so listeners can see which interface changed and how.
            updatedArgs = new(this, propertyChangedDetails.Where(pd => pd != null).Select(pd => pd!).ToArray()) { ChangedAvbInterfaceValues = changedAvbInterfaceValues };

            // raise a single event that regroup all property changed details
            RaisePropertyChanged(updatedArgs);
        }

        /// <summary>
        /// Only interfaces whose key already exists are updated; keys found only in the DTO are
        /// skipped, and keys missing from the DTO keep their old state. One aggregate AvbInterfaces
        /// entry is added when any interface changed, with the same snapshot passed twice because
        /// the dictionary itself is never replaced.
        /// </summary>
        private void UpdateAvbInterfaces(EntityUpdatedEventDto updateDto, List<IPropertyChangedDetails?> propertyChangedDetails, out Dictionary<ushort, IReadOnlyCollection<IPropertyChangedDetails>> changedAvbInterfaceValues)
        {
            changedAvbInterfaceValues = [];
            bool avbInterfaceChanged = false;
            foreach ((ushort key, AvbInterfaceDto avbInterfaceDto) in updateDto.AvbInterfaces)
            {
                // The && short-circuits, so UpdateFromDto runs only for interfaces that already
                // exist; it changes the interface in place and reports whether anything changed.
                if (_avbInterfaces.TryGetValue(key, out AvbInterface? avbInterface) && avbInterface.UpdateFromDto(avbInterfaceDto, out IReadOnlyList<IPropertyChangedDetails> changedValues))
                {
                    // include in changedAvbInterfaceValues
                    changedAvbInterfaceValues.Add(key, changedValues.ToArray());

                    avbInterfaceChanged = true;
                }
            }
            if (avbInterfaceChanged)
            {
                propertyChangedDetails.Add(new PropertyChangedDetails<ImmutableDictionary<ushort, IAvbInterface>>(nameof(AvbInterfaces), AvbInterfaces, AvbInterfaces));
            }
        }

        /// <summary>
        /// Same pattern as UpdateAvbInterfaces for audio units, but the per-unit frequency change
        /// in changedValues is discarded; only one aggregate AudioUnits entry is recorded.
        /// </summary>
        private void UpdateAudioUnits(EntityUpdatedEventDto updateDto, List<IPropertyChangedDetails?> propertyChangedDetails)
        {
            bool audioUnitChanged = false;
            foreach ((ushort key, AudioUnitDto audioUnitDto) in updateDto.AudioUnits)
            {
                if (_audioUnits.TryGetValue(key, out AudioUnit? audioUnit) && audioUnit.UpdateFromDto(audioUnitDto, out PropertyChangedDetails<Freq> changedValues))
                {
                    audioUnitChanged = true;
                }
            }
            if (audioUnitChanged)
            {
                propertyChangedDetails.Add(new PropertyChangedDetails<ImmutableDictionary<ushort, IAudioUnit>>(nameof(AudioUnits), AudioUnits, AudioUnits));
            }
        }

        /// <summary>
        /// Configurations are changed in place through UpdateFromDto, which returns only a bool, so
        /// listeners get one aggregate Configurations entry with no detail about which
        /// configuration changed.
        /// </summary>
        private void UpdateConfigurations(EntityUpdatedEventDto updateDto, List<IPropertyChangedDetails?> propertyChangedDetails)
        {
            bool configurationChanged = false;
            foreach ((ushort key, ConfigurationDto configurationDto) in updateDto.Configurations)
            {
                if (_configurations.TryGetValue(key, out Configuration? configuration) && configuration.UpdateFromDto(configurationDto))
                {
                    configurationChanged = true;
                }
            }
            if (configurationChanged)
            {
                propertyChangedDetails.Add(new PropertyChangedDetails<ImmutableDictionary<ushort, IConfiguration>>(nameof(Configurations), Configurations, Configurations));
            }
        }

        /// <summary>
        /// Invokes strong subscribers first, then weak ones, synchronously and on the calling
        /// thread.
        /// </summary>
        private void RaisePropertyChanged(DeviceUpdatedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
            _weakPropertyChangedEventSource.Raise(this, args);
        }

        /// <summary>
        /// True only with a default clock domain that allows being a clock source and at least one
        /// output clock stream.
        /// </summary>
        public bool CanBeAClockSource => (DefaultClockDomain != null) && DefaultClockDomain.CanBeAClockSource && (OutputClockStreams.Count > 0);

        /// <summary>
        /// Sends the request with the fixed ten-second duration; like the other commands below, it
        /// leaves the local model unchanged.
        /// </summary>
        public Task Identify() => _controllerService.Identify(EntityId, _defaultIdentifyDurationMs);

        public Task ChangeName(string newName) => _controllerService.SetDeviceName(EntityId, newName);

        public Task SelectAsClockDomainLeader(Freq frequency) => _controllerService.SelectClockDomainLeader(EntityId, frequency);

        /// <summary>
        /// Only the clock source's Index goes to the controller service, not the object itself.
        /// </summary>
        public Task SelectClockSource(ClockSource clockSource) => _controllerService.SelectClockSource(EntityId, clockSource.Index);

        /// <summary>
        /// The configuration is identified to the service by its Index alone.
        /// </summary>
        public Task SelectConfiguration(IConfiguration configuration) => _controllerService.SelectConfiguration(EntityId, configuration.Index);

        public Task RequestExclusiveAccess() => _controllerService.RequestExclusiveAccess(EntityId);

        public Task ReleaseExclusiveAccess() => _controllerService.ReleaseExclusiveAccess(EntityId);

        /// <summary>
        /// Passes the firmware bytes, the optional progress reporter and the cancellation token
        /// straight through to the controller service.
        /// </summary>
        public Task FirmwareUpgrade(byte[] bytes, IProgress<FirmwareUpdateProgressData>? progressHandler, CancellationToken cancellationToken = default)
            => _controllerService.FirmwareUpgrade(EntityId, bytes, progressHandler, cancellationToken);

        /// <summary>
        /// Disposes every stream in all four stream collections built by the constructor; event
        /// subscriptions and the other collections are left untouched.
        /// </summary>
        public void Dispose()
        {
            List<IDisposable> entitiesToDispose = [];
            entitiesToDispose.AddRange(_inputAudioStreams);
            entitiesToDispose.AddRange(_inputClockStreams);
            entitiesToDispose.AddRange(_outputAudioStreams);
            entitiesToDispose.AddRange(_outputClockStreams);
            foreach (IDisposable d in entitiesToDispose)
            {
                d.Dispose();
            }
        }

        /// <summary>
        /// Uses the current _name, so the text shows any rename applied by Update.
        /// </summary>
        public override string ToString() => $"Model.Device [{_name} {Vendor} {Type} {Firmware}]";
    }
}
