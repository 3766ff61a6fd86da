/*
 * Builds a controller-side snapshot of one AVDECC entity from the la.avdecc ControlledEntity model
 * and keeps parts of it up to date afterwards. CreateAvdeccEntity reads the entity node and
 * current configuration once and derives audio clusters, identity strings, Calvetro conformance,
 * the firmware upgrade target, and lock, identify and subscription state. It then fills output
 * streams and, for Calvetro-compliant entities only, input streams, clock domains, AVB interfaces,
 * configurations and audio units. The static Update helpers write into the collections of the new
 * instance, and their order matters: input streams must exist before clock domains are mapped,
 * because input-stream clock sources are looked up among them. After creation,
 * UpdateMediaClockReference, UpdateConfigurationName and UpdateCalvetroVersionIfNeeded refresh
 * single values and return true only when the stored value changed.
 */
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using System;
using System.Collections.Generic;
using System.Linq;
using static ControllerServiceModel.Utils;

namespace DrasaZa
{
    /// <summary>
    /// Instances are built through the static CreateAvdeccEntity, since the constructor is private;
    /// most collections are filled once there and later changed only by the public Update methods.
    /// </summary>
    public class AvdeccEntity : IAvdeccEntity, IDebugAvdeccEntity
    {
        /// <summary>
        /// One logger shared by all instances, used for debug traces of media clock references and
        /// capability-changed events.
        /// </summary>
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        public ulong EntityId { get; init; }

        public ulong EntityModelId { get; init; }

        public string Name { get; set; }

        public string Vendor { get; private set; }

        public string Firmware { get; private set; }

        public string ModelType { get; private set; }

        public string SupportedCalvetroVersion { get; private set; }

        public string AdvertisedCalvetroVersion { get; private set; }

        public bool IsTalker { get; init; }

        public bool IsListener { get; init; }

        public bool DynamicInputMappingSupported { get; set; }

        public bool DynamicOutputMappingSupported { get; set; }

        public bool IsRedundant { get; private set; }

        public CalvetroConformance Calvetro { get; protected set; }

        public bool HasRedundancyWarning { get; set; }

        /// <summary>
        /// Formats the id as 16 upper-case hex digits with a 0x prefix, so EntityId 0x1234 gives
        /// "0x0000000000001234".
        /// </summary>
        public string EntityIdStr => string.Format("0x{0:X16}", EntityId);

        public ulong LockingControllerEntityId { get; set; }

        public bool IsIdentifying { get; set; }

        public bool IsVirtual { get; init; }

        public UnsolicitedRegisterState UnsolicitedRegisterState { get; set; }

        public FirmwareUpgradeMemoryObject FirmwareUpgrade { get; init; }

        public List<AudioClusterStatic> InputAudioClusters { get; init; } = new List<AudioClusterStatic>();

        public List<AudioClusterStatic> OutputAudioClusters { get; init; } = new List<AudioClusterStatic>();

        public ICollection<ClockDomain> ClockDomains { get; } = new List<ClockDomain>();

        public ICollection<IAvdeccStream> InputStreams { get; } = new List<IAvdeccStream>();

        public ICollection<IAvdeccStream> OutputStreams { get; } = new List<IAvdeccStream>();

        public ICollection<ushort> DiscoveredInterfaces { get; } = new List<ushort>();

        public Dictionary<ushort, IAvbInterface> AvbInterfaces { get; } = new Dictionary<ushort, IAvbInterface>();

        public Dictionary<ushort, IConfiguration> Configurations { get; } = new Dictionary<ushort, IConfiguration>();

        public Dictionary<ushort, IAudioUnit> AudioUnits { get; } = new Dictionary<ushort, IAudioUnit>();

        /// <summary>
        /// Starts as id 0 with an empty name; CreateAvdeccEntity replaces it with either a real
        /// system id or DeviceSystemId.NotSupported.
        /// </summary>
        public IDeviceSystemId SystemId { get; set; } = new DeviceSystemId(0, string.Empty);

        /// <summary>
        /// Default state with an empty name, UNKNOWN leader state and false; nothing in this class
        /// changes it after construction.
        /// </summary>
        public ClockDomainState ClockDomainState { get; set; } = new ClockDomainState(string.Empty, ClockDomainLeaderState.UNKNOWN, false);

        public List<CapabilityChangedEvent> CapabilityChangedEvents { get; } = new();

        /// <summary>
        /// Sets only the identity values that have private setters; CreateAvdeccEntity fills
        /// everything else through the object initializer and later assignments.
        /// </summary>
        private AvdeccEntity(ulong entityId, string vendor, string modelType, string firmware, bool isVirtual)
        {
            EntityId = entityId;
            Firmware = firmware;
            Vendor = vendor;
            ModelType = modelType;
            IsVirtual = isVirtual;
        }

        /// <summary>
        /// Only an Active node counts; any other status makes the media clock reference fall back
        /// to the null identifier.
        /// </summary>
        private bool IsValidMediaClockChainNodeStatus(MediaClockChainNode.Status status)
        {
            return status == MediaClockChainNode.Status.Active;
        }

        /// <summary>
        /// Looks up the clock domain by its descriptor index and returns false if this entity has
        /// no such domain, leaving everything unchanged.
        /// </summary>
        public bool UpdateMediaClockReference(ushort index, MediaClockChainDeque mcChain)
        {
            var cDomain = ClockDomains.FirstOrDefault(cd => cd.Index == index);
            if (cDomain == null)
            {
                return false;
            }

            // The previous value is kept so the caller can tell whether the reference actually
            // moved.
            var oldMCR = cDomain.MediaClockReference;

            // Only the last node of the chain is examined; its entity ID becomes the reference
            // when that node is Active.
            var lastNode = mcChain.back();
            var newMCR = (IsValidMediaClockChainNodeStatus(lastNode.status) ? lastNode.entityID : la.avdecc.UniqueIdentifier.getNullUniqueIdentifier()).getValue();

            cDomain.MediaClockReference = newMCR;
            _logger.Debug($"Entity {EntityIdToHex(EntityId)} domain={index} mediaClockReference={EntityIdToHex(newMCR)}");
            // Returns true only on a change, for example from the null identifier value to a real
            // leader ID, so callers can skip notifications when the reference stays the same.
            return newMCR != oldMCR;
        }

        /// <summary>
        /// Reads the whole entity once and returns a fully populated snapshot; featureFlags may be
        /// null, in which case stream signaling and system identification are reported as
        /// unsupported.
        /// </summary>
        internal static AvdeccEntity CreateAvdeccEntity(ulong entityId, ControlledEntity entity, ControllerServiceModel.IFeatureFlagsService featureFlags)
        {
            EntityNode entityNodeModel = entity.getEntityNode();
            var currentConfigurationIndex = entity.getCurrentConfigurationIndex();
            ConfigurationNode currentConfiguration = entity.getCurrentConfigurationNode();

            if (entity.isVirtual())
            {
                // Set to true to allow GetStaticModel and GetDynamicModel to be called when the entity is virtual (it is set to false by default in the la-avdecc library, meaning the methods will throw an exception)
                currentConfiguration.dynamicModel.isActiveConfiguration = true;
            }

            // Only the first audio unit of the current configuration is used for cluster
            // discovery; without an audio unit at index 0 no clusters are discovered.
            entity.getCurrentConfigurationNode().audioUnits.TryGetValue(0, out AudioUnitNode? audioUnitNode);
            // The null-conditional comparison yields false when there is no audio unit 0, so a
            // missing unit counts as having neither inputs nor outputs.
            var isCurrentConfigurationInputsSupported = audioUnitNode?.streamPortInputs.Count > 0;
            var isCurrentConfigurationOutputsSupported = audioUnitNode?.streamPortOutputs.Count > 0;
            bool isDynamicInputMappingSupported = false;
            bool isDynamicOutputMappingSupported = false;

            List<AudioClusterStatic> entityInputsClusters = new List<AudioClusterStatic>();
            List<AudioClusterStatic> entityOutputsClusters = new List<AudioClusterStatic>();

            // Cluster indices run across all stream ports, not per port: if port 0 has 2 clusters
            // and port 1 has 3, they get 0,1 and 2,3,4.
            uint globalInputIndex = 0;
            uint globalOutputIndex = 0;
            if (isCurrentConfigurationInputsSupported)
            {
                isDynamicInputMappingSupported = true;
                // AddRange enumerates the Select immediately, so globalInputIndex and spiIndex are
                // read with their current values during this iteration.
                for (ushort spiIndex = 0; spiIndex < audioUnitNode.streamPortInputs.Count; spiIndex++)
                {
                    StreamPortNode streamPort = entity.getStreamPortInputNode(currentConfigurationIndex, spiIndex);
                    // Dynamic input mapping stays true only if every input stream port has a
                    // dynamic audio map; a single port without one turns it off.
                    isDynamicInputMappingSupported &= streamPort.staticModel.hasDynamicAudioMap;
                    // Clusters without a valid localized description get an empty name instead of
                    // null.
                    entityInputsClusters.AddRange(streamPort.audioClusters.Select(c => new AudioClusterStatic(globalInputIndex++, c.Key, spiIndex, GetDefaultNameOfAudioCluster(entity, c.Value) ?? string.Empty)));
                }
            }

            if (isCurrentConfigurationOutputsSupported)
            {
                // Same rule as for inputs: every output stream port must have a dynamic audio map.
                isDynamicOutputMappingSupported = true;
                for (ushort spoIndex = 0; spoIndex < audioUnitNode.streamPortOutputs.Count; spoIndex++)
                {
                    StreamPortNode streamPort = entity.getStreamPortOutputNode(currentConfigurationIndex, spoIndex);
                    isDynamicOutputMappingSupported &= streamPort.staticModel.hasDynamicAudioMap;
                    entityOutputsClusters.AddRange(streamPort.audioClusters.Select(c => new AudioClusterStatic(globalOutputIndex++, c.Key, spoIndex, GetDefaultNameOfAudioCluster(entity, c.Value) ?? string.Empty)));
                }
            }

            //  Get the entity information
            string fwVersion = string.Empty;

            // Name values will be replaced short tag if they don't exist
            // This change is needed for handling the virtual devices and unresponsive
            string vendorString = string.Empty;
            string modelString = string.Empty;
            // Used as the name when there is no entity node, for example "Entity " followed by the
            // hex id; vendor, model and firmware then stay empty.
            string entityName = $"Entity {EntityIdToHex(entityId)}";
            if (entityNodeModel != null)
            {
                // Vendor and model names are resolved through the localized string table of the
                // current configuration.
                vendorString = entity.getLocalizedString(currentConfigurationIndex, entityNodeModel.staticModel.vendorNameString).toString();
                modelString = entity.getLocalizedString(currentConfigurationIndex, entityNodeModel.staticModel.modelNameString).toString();
                entityName = entityNodeModel.dynamicModel.entityName.toString();
                fwVersion = entityNodeModel.dynamicModel.firmwareVersion.toString();
            }

            // May be null for entities that give no Calvetro info; the null-conditional reads
            // below depend on that.
            CalvetroInfo calvetroInfo = entity.getCalvetroInfo();

            // The Calvetro conformance is resolved here and drives the branch further down that
            // decides which parts of the model get queried.
            AvdeccEntity avdeccEntity = new AvdeccEntity(entityId, vendorString, modelString, fwVersion, entity.isVirtual())
            {
                Name = entityName,
                EntityModelId = GetModelId(entity),
                DynamicInputMappingSupported = isDynamicInputMappingSupported,
                DynamicOutputMappingSupported = isDynamicOutputMappingSupported,
                InputAudioClusters = entityInputsClusters,
                OutputAudioClusters = entityOutputsClusters,
                Calvetro = ResolveCalvetroConformance(entity),
                SupportedCalvetroVersion = entity.getCalvetroCompatibilityVersion().to_string(),
                FirmwareUpgrade = GetFirmwareUpgrade(currentConfiguration),
                IsTalker = entity.getEntity().getTalkerCapabilities().test(TalkerCapability.Implemented),
                IsListener = entity.getEntity().getListenerCapabilities().test(ListenerCapability.IMPLEMENTED),
            };

            // AdvertisedCalvetroVersion stays null when the entity provides no Calvetro info, and
            // redundancy then defaults to false.
            avdeccEntity.AdvertisedCalvetroVersion = calvetroInfo?.specificationVersion.to_string();
            avdeccEntity.IsRedundant = calvetroInfo?.featuresFlags.test(CalvetroInfoFeaturesFlag.REDUNDANCY) ?? false;
            avdeccEntity.HasRedundancyWarning = entity.getDiagnostics().redundancyWarning;
            // Zero when the entity is virtual or not locked, otherwise the locking controller's
            // id.
            avdeccEntity.LockingControllerEntityId = GetLockingControllerId(entity);
            avdeccEntity.IsIdentifying = entity.isIdentifying();
            // The subscription state is sampled once; later changes must be written through the
            // public setter.
            avdeccEntity.UnsolicitedRegisterState = entity.isSubscribedToUnsolicitedNotifications() ? UnsolicitedRegisterState.Subscribed : UnsolicitedRegisterState.NotSubscribed;
            // System identification is read only when the feature flag service exists and enables
            // it; otherwise the entity reports NotSupported without reading the dynamic state.
            avdeccEntity.SystemId = (featureFlags?.CheckIsFeatureSupported(ControllerServiceModel.FeatureFlag.SystemIdentificationInformation) ?? false) ? GetSystemId(entity.getCalvetroDynamicState()) : DeviceSystemId.NotSupported;

            // The count is logged before the events are copied so the trace shows how many
            // messages follow.
            _logger.Debug($"{avdeccEntity.EntityIdStr} CapabilityChanged: {entity.getCompatibilityChangedEvents().Count}");
            // Each compatibility-changed event is copied as its message text only.
            foreach (var compatibilityChangedEvent in entity.getCompatibilityChangedEvents())
            {
                _logger.Debug($"{avdeccEntity.EntityIdStr} CapabilityChanged: {compatibilityChangedEvent.message}");
                avdeccEntity.CapabilityChangedEvents.Add(new CapabilityChangedEvent(compatibilityChangedEvent.message));
            }

            // Output streams are collected for every entity, compliant or not, before the
            // conformance check below.
            UpdateOutputStreams(currentConfiguration, avdeccEntity, entity, featureFlags);

            // Every stream, clock, interface, configuration and audio-unit query below is made
            // only for Calvetro-compliant entities; a NOT_COMPLIANT entity gets just its output
            // streams and the placeholder audio unit.
            if (avdeccEntity.Calvetro != CalvetroConformance.NOT_COMPLIANT) // Update only if we can query the Streams
            {
                // Must run before UpdateClockDomains, because mapping an input-stream clock source
                // looks up the stream in InputStreams and throws if it is absent.
                UpdateInputStreams(currentConfiguration, avdeccEntity, entity);
                UpdateClockDomains(entity, currentConfiguration, avdeccEntity);
                UpdateAvbInterfaces(currentConfiguration, avdeccEntity);
                // Configurations are filled after the other descriptors; each name goes through
                // the fallback rules of UpdateConfigurationName.
                UpdateConfigurations(entity, avdeccEntity);
                UpdateAudioUnits(currentConfiguration, avdeccEntity);
                // Without an audio unit 0, the entity gets the placeholder used below for non-compliant ones.
                avdeccEntity.AudioUnits.TryAdd(0, new AudioUnit(0, 0, new List<uint>() { 0 }, false, false));
                // Only the interface indices are stored; the interface information itself is not
                // used here.
                foreach (var (interfaceIndex, interfaceInfo) in entity.getEntity().getInterfacesInformation())
                {
                    avdeccEntity.DiscoveredInterfaces.Add(interfaceIndex);
                }
            }
            else
            {
                // AudioUnits is still empty on this path, so Add cannot collide with an existing
                // key; the placeholder has rate 0, a single rate of 0 and no sample rate
                // converter.
                avdeccEntity.AudioUnits.Add(0, new AudioUnit(0, 0, new List<uint>() { 0 }, false, false));
            }

            return avdeccEntity;
        }

        /// <summary>
        /// Returns a real id only when both the name and the unique id are present and the id
        /// differs from the library's uninitialized identifier; any other case gives NotSupported.
        /// </summary>
        private static IDeviceSystemId GetSystemId(CalvetroDynamicState? calvetroDynamicState)
        {
            // System identification information (as UniqueIdentifier and possibly model and system name)
            // SystemUniqueID must not be equal to 0 or 0xFFFFFFFFFFFFFFFF
            if (calvetroDynamicState?.systemName != null &&
                calvetroDynamicState?.systemUniqueID != null &&
                la.avdecc.UniqueIdentifier.getUninitializedUniqueIdentifier().getValue() != calvetroDynamicState.systemUniqueID.getValue())
            {
                // The system name is copied as a plain string so the result does not hold the
                // library's object.
                string systemName = calvetroDynamicState.systemName.str();
                return new DeviceSystemId(calvetroDynamicState.systemUniqueID.getValue(), systemName);
            }

            return DeviceSystemId.NotSupported;
        }

        /// <summary>
        /// Virtual entities always report no locking controller, whatever their lock state.
        /// </summary>
        private static ulong GetLockingControllerId(ControlledEntity entity)
        {
            if (entity.isVirtual() is true)
            {
                return 0;
            }

            // Any lock state other than NotLocked reports the controller id returned by
            // getLockingControllerID.
            if (entity.getLockState() != LockState.NotLocked)
            {
                return entity.getLockingControllerID().getValue();
            }

            return 0;
        }

        /// <summary>
        /// Checks only the top 24 bits of the 64-bit model id: if they are all zeros or all ones
        /// the id is replaced by 0.
        /// </summary>
        private static ulong GetModelId(ControlledEntity entity)
        {
            // For example 0x0000001234567890 shifted right by 40 gives 0, so the model id becomes
            // 0; any top field other than 0 or 0xFFFFFF keeps the full value.
            ulong fullModelId = entity.getEntity().getEntityModelID().getValue();
            // Return null entity model id if virtual entity or invalid STLV
            if ((((fullModelId >> 40) & 0xFFFFFF) == 0) || (((fullModelId >> 40) & 0xFFFFFF) == 0xFFFFFF))
            {
                return 0;
            }

            // Use full entity model id if the STLV is valid
            return fullModelId;
        }

        /// <summary>
        /// Returns a target only when the current configuration has exactly one firmware image
        /// memory object; none or several give null.
        /// </summary>
        private static FirmwareUpgradeMemoryObject GetFirmwareUpgrade(ConfigurationNode currentConfiguration)
        {
            var memoryObjects = currentConfiguration.memoryObjects
                .Where(mo => mo.Value.staticModel.memoryObjectType == MemoryObjectType.FIRMWARE_IMAGE);

            // Count and First each enumerate the filtered sequence, so the filter runs twice over
            // the memory objects.
            if (memoryObjects.Count() != 1)
            {
                return null;
            }

            var memoryObject = memoryObjects.First();
            var staticModel = memoryObject.Value.staticModel;

            // The descriptor index, start address and maximum length are what a later upgrade
            // needs to address the memory object.
            return new FirmwareUpgradeMemoryObject(memoryObject.Key, staticModel.startAddress, staticModel.maximumLength);
        }

        /// <summary>
        /// Also called by UpdateCalvetroVersionIfNeeded, so creation and later refreshes classify
        /// an entity the same way.
        /// </summary>
        private static CalvetroConformance ResolveCalvetroConformance(ControlledEntity entity)
        {
            CalvetroInfo calvetroInfo = entity.getCalvetroInfo();
            CompatibilityFlags compatibilityFlags = entity.getCompatibilityFlags();

            var isMisbehaving = compatibilityFlags.test(ControlledEntity.CompatibilityFlag.MISBEHAVING);
            var isCalvetroCompatible = compatibilityFlags.test(ControlledEntity.CompatibilityFlag.CALVETRO);

            // Missing Calvetro info, a misbehaving flag or a missing Calvetro flag each force
            // NOT_COMPLIANT, regardless of the advertised version.
            if (calvetroInfo is null || isMisbehaving || !isCalvetroCompatible)
            {
                return CalvetroConformance.NOT_COMPLIANT;
            }

            // The compatibility version is compared as a packed integer; any value below
            // 0x01000000 is treated as below Calvetro 1.2, everything else as 1.2 or higher.
            return entity.getCalvetroCompatibilityVersion().getValue() < 0x01000000 ?
                        CalvetroConformance.COMPLIANT_BELOW_V1_2 :
                        CalvetroConformance.COMPLIANT_V1_2_OR_HIGHER;
        }

        /// <summary>
        /// A port counts as supporting sample rate conversion if either of the two converter flags
        /// is set.
        /// </summary>
        private static bool IsSampleRateConverterSupported(StreamPortNode inputNode)
        {
            PortFlags portFlags = inputNode.staticModel.portFlags;

            return portFlags.test(PortFlag.CAN_SRC) || portFlags.test(PortFlag.CAN_ASRC);
        }

        /// <summary>
        /// Writes through the indexer, so an existing entry for the same index is replaced rather
        /// than duplicated.
        /// </summary>
        private static void UpdateAudioUnits(ConfigurationNode currentConfiguration, AvdeccEntity avdeccEntity)
        {
            foreach (var (au_id, au) in currentConfiguration.audioUnits)
            {
                // The converter flags are true only if all stream ports of that direction support
                // conversion; All returns true when there are no ports, so a unit without outputs
                // reports output conversion as supported.
                avdeccEntity.AudioUnits[au_id] = new AudioUnit(au_id,
                    au.dynamicModel.currentSamplingRate.getValue(),
                    au.staticModel.samplingRates.Select(sr => sr.getValue()).ToList(),
                    au.streamPortOutputs.All(spo => IsSampleRateConverterSupported(spo.Value)),
                    au.streamPortInputs.All(spi => IsSampleRateConverterSupported(spi.Value)));
            }
        }

        /// <summary>
        /// Marks as current the configuration whose index equals the entity's current configuration
        /// index; every other one is stored as not current.
        /// </summary>
        private static void UpdateConfigurations(ControlledEntity entity, AvdeccEntity avdeccEntity)
        {
            var entityNode = entity.getEntityNode();
            var currentConfiguration = entity.getCurrentConfigurationIndex();
            foreach (var (cfg_id, cfg) in entityNode.configurations)
            {
                string configurationName = cfg.dynamicModel.objectName.toString();
                // The entry has to exist before UpdateConfigurationName runs, because that method
                // returns false when it cannot find the index in Configurations.
                avdeccEntity.Configurations[cfg_id] = new Configuration(configurationName, cfg_id == currentConfiguration);
                avdeccEntity.UpdateConfigurationName(entity, cfg_id, configurationName);
            }
        }

        /// <summary>
        /// Returns false when the index is unknown either here or in the entity node, and also when
        /// the resolved name equals the stored one; true means Name was changed.
        /// </summary>
        public bool UpdateConfigurationName(ControlledEntity entity, ushort configurationIndex, string configurationName)
        {
            if (!Configurations.TryGetValue(configurationIndex, out IConfiguration? cfg))
            {
                return false; // configuration index does not exist in the Avdecc Entity
            }
            var entityNode = entity.getEntityNode();
            if (!entityNode.configurations.TryGetValue(configurationIndex, out ConfigurationNode? cfgn))
            {
                return false; // Invalid configuration index (also should not happened, as we test if the configuration exist first)
            }
            var currentConfigurationName = cfg.Name;

            // Avdecc configuration names are sometimes empty, this is not acceptable for our UI
            // so in this case use a default fallback generated name (either "Configuration" + configurationIndex or the value of localized
            // name of this configuration is localized strings are supported)

            // default fallback generated name value will be used if the Avdecc configurationName is empty
            var configurationNameValueLocalizedStringReference = cfgn.staticModel.localizedDescription;

            string newConfigurationName;

            // The given name wins whenever it is non-empty; the localized description is consulted
            // only for an empty name.
            if (!string.IsNullOrEmpty(configurationName))
            {
                newConfigurationName = configurationName;
            }
            else
            if (configurationNameValueLocalizedStringReference.isValid() && cfgn.dynamicModel.localizedStrings.TryGetValue(configurationNameValueLocalizedStringReference.getGlobalOffset(), out la.avdecc.entity.model.AvdeccFixedString localizedValue))
            {
                newConfigurationName = localizedValue.ToString();
            }
            else
            {
                // For example an empty name with no localized description on configuration 2 gives
                // "Configuration 2".
                newConfigurationName = $"Configuration {configurationIndex}";
            }

            if (newConfigurationName != currentConfigurationName)
            {
                cfg.Name = newConfigurationName;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null when the cluster has no valid localized description; callers turn that into
        /// an empty string.
        /// </summary>
        private static string GetDefaultNameOfAudioCluster(ControlledEntity entity, AudioClusterNode audioCluster)
        {
            var localizedCOffset = audioCluster.staticModel.localizedDescription;
            if (localizedCOffset.isValid())
            {
                return entity.getLocalizedString(localizedCOffset).toString();
            }

            return null;
        }

        /// <summary>
        /// Same lookup as for audio clusters; null means no localized description, and callers
        /// substitute an empty string.
        /// </summary>
        private static string GetDefaultNameOfStream(ControlledEntity entity, StreamNode streamNode)
        {
            var localizedCOffset = streamNode.staticModel.localizedDescription;
            if (localizedCOffset.isValid())
            {
                return entity.getLocalizedString(localizedCOffset).toString();
            }

            return null;
        }

        /// <summary>
        /// Appends one stream per input descriptor of the current configuration without checking
        /// for an existing index, keeping format values, the AVB interface index and the redundant
        /// stream list.
        /// </summary>
        private static void UpdateInputStreams(ConfigurationNode currentConfiguration, AvdeccEntity avdeccEntity, ControlledEntity entity)
        {
            foreach (var (ss_idx, ss) in currentConfiguration.streamInputs)
            {
                avdeccEntity.InputStreams.Add(new AvdeccStream(ss_idx, ss.staticModel.avbInterfaceIndex, ss.staticModel.formats.Select(f => f.getValue()).ToList(), ss.staticModel.redundantStreams.ToList(), GetDefaultNameOfStream(entity, ss) ?? string.Empty));
            }
        }

        /// <summary>
        /// Appends one stream per output descriptor, carrying the same data as input streams plus
        /// the signaling flag.
        /// </summary>
        private static void UpdateOutputStreams(ConfigurationNode currentConfiguration, AvdeccEntity avdeccEntity, ControlledEntity entity, ControllerServiceModel.IFeatureFlagsService featureFlags)
        {
            foreach (var (so_idx, so) in currentConfiguration.streamOutputs)
            {
                // Signaling is supported only when the StreamSignaling feature flag is on and the
                // entity's Calvetro info advertises stream association; a missing flag service or
                // missing Calvetro info gives false.
                avdeccEntity.OutputStreams.Add(new AvdeccStream(so_idx, so.staticModel.avbInterfaceIndex, so.staticModel.formats.Select(f => f.getValue()).ToList(), so.staticModel.redundantStreams.ToList(), GetDefaultNameOfStream(entity, so) ?? string.Empty) { SignalingSupported = (featureFlags?.CheckIsFeatureSupported(ControllerServiceModel.FeatureFlag.StreamSignaling) ?? false) ? entity.getCalvetroInfo()?.featuresFlags.test(CalvetroInfoFeaturesFlag.STREAM_ASSOCIATION) ?? false : false });
            }
        }

        /// <summary>
        /// Stores each AVB interface of the current configuration by its index, replacing any
        /// earlier entry.
        /// </summary>
        private static void UpdateAvbInterfaces(ConfigurationNode currentConfiguration, AvdeccEntity avdeccEntity)
        {
            foreach (var (avi_idx, avi) in currentConfiguration.avbInterfaces)
            {
                avdeccEntity.AvbInterfaces[avi_idx] = new AvbInterface(avi);
            }
        }

        /// <summary>
        /// Clock sources are built only for domains not yet in ClockDomains; existing domains keep
        /// their sources, but every domain gets its media clock reference refreshed.
        /// </summary>
        private static void UpdateClockDomains(ControlledEntity entity, ConfigurationNode currentConfiguration, AvdeccEntity avdeccEntity)
        {
            foreach (var (clock_domain_idx, clock_domain) in currentConfiguration.clockDomains)
            {
                var cDomain = avdeccEntity.ClockDomains.FirstOrDefault(cd => cd.Index == clock_domain_idx);
                if (cDomain == null)
                {
                    var clockSources = new List<IClockSource>();
                    foreach (var cs_idx in clock_domain.staticModel.clockSources)
                    {
                        // Indexes the configuration's clock sources directly by the index listed
                        // in the domain, so each listed source must exist in the configuration.
                        IClockSource src = MapClockSource(entity, avdeccEntity, currentConfiguration.clockSources[cs_idx]);
                        // Sources of a type that MapClockSource does not handle come back null and
                        // are dropped from the domain.
                        if (src != null)
                            clockSources.Add(src);
                    }
                    // First throws if the domain's current clock source index is not among the
                    // mapped sources, for example when it points at a dropped source type.
                    var activeClockSource = clockSources.First(cs => cs.Index == clock_domain.dynamicModel.clockSourceIndex);
                    cDomain = new ClockDomain(clock_domain_idx, clockSources, activeClockSource);

                    avdeccEntity.ClockDomains.Add(cDomain);
                }
                var mcChain = clock_domain.mediaClockChain;

                // Runs for new and existing domains alike; its change result is not used during
                // creation.
                avdeccEntity.UpdateMediaClockReference(clock_domain_idx, mcChain);
            }
        }

        /// <summary>
        /// Uses the source's object name, falling back to its localized description when the name
        /// is empty, then picks the source class from the clock source type.
        /// </summary>
        private static IClockSource MapClockSource(ControlledEntity entity, AvdeccEntity avdeccEntity, ClockSourceNode clockSourceNode)
        {
            var clockSourceStaticModel = clockSourceNode.staticModel;

            var clockName = clockSourceNode.dynamicModel.objectName.toString();
            if (clockName.Length == 0)
            {
                clockName = entity.getLocalizedString(clockSourceStaticModel.localizedDescription).toString();
            }

            switch (clockSourceStaticModel.clockSourceType)
            {
                case ClockSourceType.INTERNAL:
                    return new InternalClockSource(clockSourceNode.descriptorIndex, clockName);

                case ClockSourceType.EXTERNAL:
                    return new ExternalClockSource(clockSourceNode.descriptorIndex, clockName);

                case ClockSourceType.INPUT_STREAM:
                    // Requires the input stream at the source's location index to be present
                    // already, which is why input streams are filled before clock domains.
                    var inputStream = avdeccEntity.InputStreams.First(s => s.Index == clockSourceStaticModel.clockSourceLocationIndex);

                    // Input-stream sources split on IsCRFStream: a match becomes a
                    // StreamClockSource, any other stream a StreamAudioSource, both pointing at
                    // the same stream index.
                    if (IsCRFStream(inputStream))
                        return new StreamClockSource(clockSourceNode.descriptorIndex, clockName, clockSourceStaticModel.clockSourceLocationIndex);

                    return new StreamAudioSource(clockSourceNode.descriptorIndex, clockName, clockSourceStaticModel.clockSourceLocationIndex);

                // Any other clock source type is not mapped; UpdateClockDomains skips the null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Recomputes both the conformance and the compatibility version string and stores them
        /// together; for example an entity that starts reporting the misbehaving flag turns
        /// NOT_COMPLIANT and the method returns true.
        /// </summary>
        public bool UpdateCalvetroVersionIfNeeded(ControlledEntity entity)
        {
            var (supported, advertised) =
                (ResolveCalvetroConformance(entity), entity.getCalvetroCompatibilityVersion().to_string());
            // A difference in either value is enough to overwrite both and report a change.
            if (Calvetro != supported || SupportedCalvetroVersion != advertised)
            {
                Calvetro = supported;
                SupportedCalvetroVersion = advertised;
                return true;
            }

            return false;
        }
        #region IDebugAvdeccEntity
        void IDebugAvdeccEntity.SetCalvetroNonCompilant()
        {
            // Forces non-compliance for debugging; the next UpdateCalvetroVersionIfNeeded call
            // recomputes it from the entity.
            Calvetro = CalvetroConformance.NOT_COMPLIANT;
        }
        #endregion IDebugAvdeccEntity
    }
}
