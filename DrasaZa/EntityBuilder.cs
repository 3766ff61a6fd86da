/*
 * Fills in a virtual AVDECC entity from a stored entity tree by overriding the builder's
 * per-descriptor build callbacks, each of which writes default dynamic state such as names, stream
 * formats, counters and network identity. The entity-tree build does the setup the other callbacks
 * depend on. It checks the configuration, clears control models, derives the entity name and the
 * redundancy flag, and asks the provider for a new entity ID and one MAC address per AVB
 * interface. Later callbacks read state that earlier ones leave in fields. The audio unit build
 * records the sampling rate used to pick stream formats. The configuration build resets the
 * cursors that stream port builds advance to give each cluster the next free channel of a non-CRF
 * stream on interface 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using ControllerServiceModel;
using ControllerServiceModel.Exceptions;
using ControllerServiceModel.Datastore.Model;

namespace DrasaZa
{
    /// <summary>
    /// Keeps state in fields between its build callbacks, so the callbacks for one entity must run
    /// on the same instance and in a sensible order.
    /// </summary>
    public class EntityBuilder : DefaultedVirtualEntityBuilder
    {
        /// <summary>
        /// Source of new entity IDs, MAC addresses and per-interface grandmaster IDs, and the check
        /// for entity names that are already taken.
        /// </summary>
        private readonly EntitiesModelBuilderProvider _entitiesModelBuilderProvider;
        /// <summary>
        /// Zero-based number used in generated names; with AddIndex set and _index 2, a base name
        /// "Device" becomes "Device 3".
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Configuration index that must exist in the entity tree and is reported as both the
        /// current and the active configuration.
        /// </summary>
        private readonly ushort _configIndex;
        private bool _isRedundant = false;

        /// <summary>
        /// Final unique name, computed in the entity-tree build and written by the entity node
        /// build; empty until the entity-tree build has run.
        /// </summary>
        private string _entityName = string.Empty;
        /// <summary>
        /// When null, the base name comes from the model name string; otherwise this value is the
        /// base name, which still goes through the index and uniqueness steps.
        /// </summary>
        public string EntityName { get; init; }
        /// <summary>
        /// When true, the one-based _index is appended to the base name before the uniqueness
        /// check.
        /// </summary>
        public bool AddIndex { get; internal set; }

        /// <summary>
        /// Last mapping handed out for each direction; null means the next cluster starts at the
        /// first eligible stream.
        /// </summary>
        private AudioMapping _lastInputMapping;
        private AudioMapping _lastOutputMapping;
        /// <summary>
        /// Sampling rate picked by the latest audio unit build and used as the target frequency
        /// when choosing stream formats; zero until an audio unit has been built.
        /// </summary>
        private uint _lastAudioUnitSamplingRate;

        public EntityBuilder(int index, ushort configIndex,
            EntitiesModelBuilderProvider entitiesModelBuilderProvider)
        {
            _index = index;
            _configIndex = configIndex;
            _entitiesModelBuilderProvider = entitiesModelBuilderProvider;
        }

        public override void build(CompatibilityFlags flags, CalvetroVersion calvetroVersion)
        {
            flags.set(ControlledEntity.CompatibilityFlag.IEEE17221);
            flags.set(ControlledEntity.CompatibilityFlag.Calvetro);

            calvetroVersion.setValue(16842752);
        }

        public override void build(CalvetroInfo calvetroInfo, CalvetroDynamicState calvetroDynamicState)
        {
            calvetroInfo.specificationVersion = new CalvetroVersion((byte) 1, (byte) 1);
            calvetroInfo.protocolVersion = 1;

            if (_isRedundant)
            {
                calvetroInfo.featuresFlags.set(CalvetroInfoFeaturesFlag.Redundancy);
            }
        }

        public override void build(EntityTree entityTree, Entity.CommonInformation commonInformation,
            InterfaceInformationMap intfcInformation)
        {
            // The check comes before any change to the tree, so a missing configuration leaves the
            // tree untouched.
            if (!entityTree.configurationTrees.ContainsKey(_configIndex))
            {
                throw new EntityConfigurationNotFoundException();
            }

            var configTree = entityTree.configurationTrees[_configIndex];

            // Controls are removed at configuration, audio unit and jack level, and each
            // numberOfControls is zeroed so the static counts agree with the now empty control
            // maps.
            configTree.controlModels.Clear();
            foreach (var (_, audioUnitTree) in configTree.audioUnitTrees)
            {
                audioUnitTree.staticModel.numberOfControls = 0;
                audioUnitTree.controlModels.Clear();
            }

            foreach (var (_, jackTree) in configTree.jackInputTrees)
            {
                jackTree.staticModel.numberOfControls = 0;
                jackTree.controlModels.Clear();
            }

            foreach (var (_, jackTree) in configTree.jackOutputTrees)
            {
                jackTree.staticModel.numberOfControls = 0;
                jackTree.controlModels.Clear();
            }

            // Stored in the field because the entity node build, not this method, writes the name
            // into the model.
            _entityName = DeductEntityName(entityTree.staticModel.modelNameString, configTree);

            // Redundancy is taken from the stored stream descriptions. The Calvetro build reads this
            // flag, so it only takes effect if this entity build runs first.
            _isRedundant = configTree.streamInputModels.Any(si => si.Value.staticModel.redundantStreams.Any()) ||
                           configTree.streamOutputModels.Any(si => si.Value.staticModel.redundantStreams.Any());

            // Each call draws a new ID from the provider, so building the same tree twice gives
            // two different entity IDs.
            commonInformation.entityID = new UniqueIdentifier(_entitiesModelBuilderProvider.NewEntityId());
            commonInformation.entityCapabilities = new EntityCapabilities();
            commonInformation.entityCapabilities.set(EntityCapability.AddressAccessSupported);
            commonInformation.entityCapabilities.set(EntityCapability.GalrilorSupported);
            commonInformation.entityCapabilities.set(EntityCapability.VendorUniqueSupported);
            commonInformation.entityCapabilities.set(EntityCapability.ClassASupported);
            commonInformation.entityCapabilities.set(EntityCapability.GptpSupported);
            commonInformation.entityCapabilities.set(EntityCapability.GalrilorInterfaceIndexValid);

            // The sink count is the number of input stream models cast to ushort; listener
            // capabilities are set only when it is above zero, and MediaClockSink is added only
            // when some input stream lists a CRF format.
            commonInformation.listenerStreamSinks = (ushort) configTree.streamInputModels.Count;
            commonInformation.listenerCapabilities = new ListenerCapabilities();
            if (commonInformation.listenerStreamSinks > 0)
            {
                commonInformation.listenerCapabilities.set(ListenerCapability.Implemented);
                commonInformation.listenerCapabilities.set(ListenerCapability.AudioSink);
                if (configTree.streamInputModels.Any(si => si.Value.staticModel.formats.Any(f =>
                        Utils.IsCRFFormat(f.getValue()))))
                {
                    commonInformation.listenerCapabilities.set(ListenerCapability.MediaClockSink);
                }
            }

            // Mirrors the listener logic for output streams: talker capabilities only with at
            // least one output, and MediaClockSource only when an output lists a CRF format.
            commonInformation.talkerStreamSources = (ushort) configTree.streamOutputModels.Count;
            commonInformation.talkerCapabilities = new TalkerCapabilities();
            if (commonInformation.talkerStreamSources > 0)
            {
                commonInformation.talkerCapabilities.set(TalkerCapability.Implemented);
                commonInformation.talkerCapabilities.set(TalkerCapability.AudioSource);
                if (configTree.streamOutputModels.Any(si => si.Value.staticModel.formats.Any(f =>
                        Utils.IsCRFFormat(f.getValue()))))
                {
                    commonInformation.talkerCapabilities.set(TalkerCapability.MediaClockSource);
                }
            }

            // One interface entry per AVB interface model, keyed 0 to n-1, each with a new MAC
            // from the provider; the AVB interface build later reads that MAC back by the same
            // index.
            for (ushort idx = 0; idx < (ushort) configTree.avbInterfaceModels.Count; idx++)
            {
                var intfc = new Entity.InterfaceInformation();
                intfc.availableIndex = 100;
                intfc.macAddress = new MacAddress(_entitiesModelBuilderProvider.NewMacAddress());
                intfc.validTime = 10;
                intfcInformation[idx] = intfc;
            }
        }

        /// <summary>
        /// Builds the base name from EntityName, the localized model name or "Device", then adds
        /// the index if asked and counts upward until the provider reports the name as free.
        /// </summary>
        private string DeductEntityName(LocalizedStringReference modelNameString, ConfigurationTree configurationTree)
        {
            var entityName = string.Empty;

            if (EntityName == null)
            {
                if (modelNameString.isValid())
                {
                    // Only the first locale tree is consulted; the first part of the offset-index
                    // pair selects the strings node and the second selects the string within it.
                    var strings = configurationTree.localeTrees.FirstOrDefault().Value;
                    StringsNodeModels stringNode = null;
                    if (strings.stringsModels.TryGetValue(modelNameString.getOffsetIndex().first, out stringNode))
                    {
                        entityName = stringNode?.staticModel.strings[(int)modelNameString.getOffsetIndex().second]
                            .str() ?? string.Empty;
                    }
                }

                // Used when the model name is invalid, cannot be found or resolves to an empty
                // string.
                if (entityName == string.Empty)
                {
                    entityName = "Device";
                }
            }
            else
            {
                entityName = EntityName;
            }

            var testTemplateName = entityName;
            if (AddIndex)
            {
                testTemplateName = $"{entityName} {_index + 1}";
            }

            // Example: _index 0, AddIndex false, and "Device" already used: the loop tries "Device
            // 1", then "Device 2", and returns the first name the provider does not report as
            // used.
            var inc = 0;
            while (_entitiesModelBuilderProvider.IsNameAlreadyUsed(testTemplateName))
            {
                testTemplateName = $"{entityName} {_index + ++inc}";
            }

            return testTemplateName;
        }

        public override void
            build(ControlledEntity arg0, ushort arg1, ConfigurationNodeStaticModel staticModel,
                ConfigurationNodeDynamicModel dynamicModel)
        {
            // Only the configuration whose index equals _configIndex is marked active.
            dynamicModel.isActiveConfiguration = arg1 == _configIndex;
            dynamicModel.objectName = new AvdeccFixedString();

            // Resets the mapping cursors so the dynamic audio maps of this configuration start
            // again from the first eligible stream.
            _lastInputMapping = null;
            _lastOutputMapping = null;
        }

        public override void build(ControlledEntity entity, EntityNodeStaticModel staticModel,
            EntityNodeDynamicModel model)
        {
            model.currentConfiguration = _configIndex;
            // Relies on _entityName from the entity-tree build; if that build has not run, the
            // name written here is empty.
            model.entityName = new AvdeccFixedString(_entityName);
        }

        /// <summary>
        /// Picks one concrete format from a stream's format set: any CRF format wins, then AAF at
        /// the target frequency preferring 8, 4, 2 and 1 channels, then any AAF at that frequency,
        /// then any AAF, then the first expanded value. Example: a set holding AAF 2ch at 48 kHz
        /// and AAF 8ch at 96 kHz, with frequency 48000, finds no 8ch or 4ch match at 48 kHz and
        /// returns the 2ch format.
        /// </summary>
        private static StreamFormat FindBestStreamFormat(StreamFormatSet formats, uint frequency)
        {
            // Format sets are expanded to concrete values before matching, and because
            // FirstOrDefault on uint yields 0 when nothing matches, 0 serves as the not-found
            // value in every step below.
            var expanded = Utils.ExpandFormats(formats.Select(f => f.getValue()));

            var possibleFormat = expanded.FirstOrDefault(f => Utils.IsCRFFormat(f));
            // When several CRF formats are offered, the 48 kHz one is preferred over whichever CRF
            // format comes first.
            if (expanded.Contains(Utils.CRF_48_0KHZ_FORMAT))
            {
                possibleFormat = Utils.CRF_48_0KHZ_FORMAT;
            }

            if (possibleFormat != 0)
            {
                return new StreamFormat(possibleFormat);
            }

            // Channel counts are tried from largest to smallest, so the widest standard AAF layout
            // at the target rate is chosen.
            foreach (uint channel in new[] { 8u, 4u, 2u, 1u })
            {
                possibleFormat = expanded.FirstOrDefault(f => Utils.StreamFormatSubtype(f) == IAvdeccStream.AAF_SUBTYPE &&
                                                              Utils.GetChannels(f) == channel &&
                                                              Utils.GetFrequency(f) == frequency);
                if (possibleFormat != 0)
                {
                    return new StreamFormat(possibleFormat);
                }
            }

            possibleFormat = expanded.FirstOrDefault(f => Utils.StreamFormatSubtype(f) == IAvdeccStream.AAF_SUBTYPE &&
                                                          Utils.GetFrequency(f) == frequency);
            if (possibleFormat != 0)
            {
                return new StreamFormat(possibleFormat);
            }

            possibleFormat = expanded.FirstOrDefault(f => Utils.StreamFormatSubtype(f) == IAvdeccStream.AAF_SUBTYPE);
            if (possibleFormat != 0)
            {
                return new StreamFormat(possibleFormat);
            }

            // Last resort with no subtype or rate check; an empty format set gives a StreamFormat
            // built from 0.
            possibleFormat = expanded.FirstOrDefault();
            return new StreamFormat(possibleFormat);
        }

        public override void build(ControlledEntity entity, ushort descriptorIndex,
            StreamNodeStaticModel staticModel, StreamInputNodeDynamicModel dynamicModel)
        {
            // The target frequency is whatever the last audio unit build stored; if no audio unit
            // has been built yet it is 0, and only the CRF and rate-free fallbacks can match.
            dynamicModel.streamFormat = FindBestStreamFormat(staticModel.formats, _lastAudioUnitSamplingRate);

            if (staticModel.localizedDescription.isValid())
            {
                dynamicModel.objectName = new AvdeccFixedString();
            }
            else
            {
                // Redundant streams get " p" on interface 0 and " s" on any other interface; for
                // example, descriptor 0 with redundant partners on interface 1 is named "Stream
                // input 1 s".
                var side = staticModel.redundantStreams.IsEmpty ? "" :
                    staticModel.avbInterfaceIndex == 0 ? " p" : " s";
                dynamicModel.objectName = new AvdeccFixedString($"Stream input {descriptorIndex + 1}{side}");
            }

            // A fresh connection info and counters object is created on each build; the listed
            // counters start at zero.
            dynamicModel.connectionInfo = new StreamInputConnectionInfo();
            dynamicModel.counters = new StreamInputCounters();
            dynamicModel.counters[StreamInputCounterValidFlag.MediaLocked] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.MediaUnlocked] = 0;

            dynamicModel.counters[StreamInputCounterValidFlag.StreamInterrupted] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.StreamInterrupted] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.SeqNumMismatch] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.MediaReset] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.TimestampUncertain] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.TimestampValid] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.TimestampNotValid] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.UnsupportedFormat] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.LateTimestamp] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.EarlyTimestamp] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.FramesRx] = 0;
            dynamicModel.counters[StreamInputCounterValidFlag.FramesTx] = 0;
        }

        public override void build(ControlledEntity entity, ushort descriptorIndex,
            StreamNodeStaticModel staticModel, StreamOutputNodeDynamicModel dynamicModel)
        {
            // Uses the same frequency-driven choice as input streams, so inputs and outputs match
            // the audio unit's chosen rate where their format sets allow.
            dynamicModel.streamFormat = FindBestStreamFormat(staticModel.formats,
                _lastAudioUnitSamplingRate);
            dynamicModel.streamDynamicInfo = new StreamDynamicInfo();

            dynamicModel.streamDynamicInfo.msrpAccumulatedLatency = 2000000;

            dynamicModel.connections = new StreamIdentificationSet();

            List<StreamOutputCounterValidFlagCalvetro12> requiredCalvetroCounters =
                new List<StreamOutputCounterValidFlagCalvetro12>
                {
                    StreamOutputCounterValidFlagCalvetro12.StreamStart |
                    StreamOutputCounterValidFlagCalvetro12.StreamStop |
                    StreamOutputCounterValidFlagCalvetro12.MediaReset |
                    StreamOutputCounterValidFlagCalvetro12.TimestampUncertain
                };

            DescriptorCounterArray descriptorCounters = new DescriptorCounterArray();
            foreach (var counter in requiredCalvetroCounters)
            {
                descriptorCounters[(int)counter] = 0u;
            }

            // Counters use the Calvetro_12 layout; the valid-flags mask is the sum of the values
            // in the list, and the array entries at those values are set to zero.
            dynamicModel.counters = new StreamOutputCounters(
                StreamOutputCounters.CounterType.Calvetro_12,
                (uint)requiredCalvetroCounters.Select(f => (uint)f).Aggregate(0u, (v, sum) => sum + v),
                descriptorCounters
            );

            // The name is left empty when a localized description exists; otherwise it follows the
            // same scheme as inputs, such as "Stream output 2 p".
            if (staticModel.localizedDescription.isValid())
            {
                dynamicModel.objectName = new AvdeccFixedString();
            }
            else
            {
                var side = staticModel.redundantStreams.IsEmpty ? "" :
                    staticModel.avbInterfaceIndex == 0 ? " p" : " s";
                dynamicModel.objectName = new AvdeccFixedString($"Stream output {descriptorIndex + 1}{side}");
            }
        }

        public override void build(ControlledEntity arg0, ushort arg1, AudioUnitNodeStaticModel staticModel,
            AudioUnitNodeDynamicModel dynamicModel)
        {
            // Rates are tried in this order, so a unit offering 44100, 48000 and 192000 gets 48000
            // even though 192000 is also present.
            var preferredSampleRates = new uint[] { 96000, 48000, 192000 };
            SamplingRate sample = null;
            foreach (var samplingRate in preferredSampleRates)
            {
                sample = staticModel.samplingRates.FirstOrDefault(sr => sr.getValue() == samplingRate);
                if (sample != null)
                {
                    break;
                }
            }

            // With none of the preferred rates offered, the first listed rate is taken.
            if (sample == null)
            {
                sample = staticModel.samplingRates.FirstOrDefault();
            }

            // Stored so that later stream builds and their format choice aim at the same rate.
            _lastAudioUnitSamplingRate = sample.getValue();
            dynamicModel.currentSamplingRate = sample;
            dynamicModel.objectName = new AvdeccFixedString();
        }

        public override void build(ControlledEntity arg0, ushort arg1,
            AudioClusterNodeStaticModel staticModel, AudioClusterNodeDynamicModel dynamicModel)
        {
            if (staticModel.localizedDescription.isValid())
            {
                dynamicModel.objectName = new AvdeccFixedString();
            }
            else
            {
                // The cluster name uses the one-based descriptor index, so cluster 0 is "Audio
                // Cluster 1".
                dynamicModel.objectName = new AvdeccFixedString($"Audio Cluster {arg1 + 1}");
            }
        }

        public override void build(ControlledEntity arg0, ushort arg1,
            ClockSourceNodeStaticModel staticModel, ClockSourceNodeDynamicModel dynamicModel)
        {
            if (staticModel.localizedDescription.isValid())
            {
                dynamicModel.objectName = new AvdeccFixedString();
            }
            else
            {
                // Names depend only on the clock source type; for External and InputStream the
                // location index is shown as it is, without adding one.
                dynamicModel.objectName = staticModel.clockSourceType switch
                {
                    ClockSourceType.Internal => new AvdeccFixedString("Internal"),
                    ClockSourceType.External => new AvdeccFixedString($"External {staticModel.clockSourceLocationIndex}"),
                    ClockSourceType.InputStream => new AvdeccFixedString($"Input stream {staticModel.clockSourceLocationIndex}"),
                    ClockSourceType.Expansion => new AvdeccFixedString("Expansion"),
                    _ => new AvdeccFixedString("Unknown")
                };
            }
        }

        public override void build(ControlledEntity entity, ushort index, AvbInterfaceNodeStaticModel staticModel,
            AvbInterfaceNodeDynamicModel dynamicModel)
        {
            // The MAC was assigned per interface index in the entity-tree build, so that build
            // must run before this one.
            var macAddress = entity.getEntity().getInterfaceInformation(index).macAddress;
            // The 64-bit clock identity is the MAC with bytes FF FE inserted after its third byte
            // and read big-endian; MAC 00:11:22:33:44:55 gives 0x001122FFFE334455.
            var clockArray = new byte[] {macAddress[0], macAddress[1], macAddress[2], 0xFF, 0xFE, macAddress[3], macAddress[4], macAddress[5]};
            dynamicModel.macAddress = macAddress;
            dynamicModel.clockIdentity = new UniqueIdentifier(System.Buffers.Binary.BinaryPrimitives.ReadUInt64BigEndian(clockArray));
            // The grandmaster comes from the provider per interface, and the path lists that
            // grandmaster followed by this interface's own clock identity.
            dynamicModel.gptpGrandmasterID = new UniqueIdentifier(_entitiesModelBuilderProvider.GetGrandmaster(index));
            dynamicModel.asPath = new AsPath();
            dynamicModel.asPath.sequence.Add(new UniqueIdentifier(_entitiesModelBuilderProvider.GetGrandmaster(index)));
            dynamicModel.asPath.sequence.Add(dynamicModel.clockIdentity);
            dynamicModel.avbInterfaceInfo = new AvbInterfaceInfo();
            dynamicModel.avbInterfaceInfo.propagationDelay = 20;

            // The interface reports itself as AS-capable with gPTP and SRP enabled.
            dynamicModel.avbInterfaceInfo.flags.set(AvbInfoFlag.AsCapable);
            dynamicModel.avbInterfaceInfo.flags.set(AvbInfoFlag.GptpEnabled);
            dynamicModel.avbInterfaceInfo.flags.set(AvbInfoFlag.SrpEnabled);

            var testMapping = new MsrpMapping
            {
                vlanID = 2,
                trafficClass = 6,
                priority = 3
            };
            // A single MSRP mapping is added with fixed VLAN, traffic class and priority values.
            dynamicModel.avbInterfaceInfo.mappings.Add(testMapping);

            dynamicModel.counters = new AvbInterfaceCounters();
            // LinkUp and GptpGmChanged start at 1 and LinkDown at 0.
            dynamicModel.counters[AvbInterfaceCounterValidFlag.LinkUp] = 1;
            dynamicModel.counters[AvbInterfaceCounterValidFlag.LinkDown] = 0;
            dynamicModel.counters[AvbInterfaceCounterValidFlag.GptpGmChanged] = 1;
        }

        public override void
            build(ControlledEntity entity, ushort arg1, DescriptorType descType,
                StreamPortNodeStaticModel staticModel, StreamPortNodeDynamicModel dynamicModel)
        {
            // Ports without a dynamic audio map get no mappings and leave both cursors alone.
            if (!staticModel.hasDynamicAudioMap)
            {
                return;
            }

            // Each cluster gets at most one mapping from the next-mapping helper for its
            // direction, and the cursor advances only when a mapping is returned.
            if (descType == DescriptorType.StreamPortInput)
            {
                for (ushort clusterIndex = 0; clusterIndex < staticModel.numberOfClusters; clusterIndex++)
                {
                    var map = NextInputMapping(entity, arg1, clusterIndex);
                    if (map != null)
                    {
                        dynamicModel.dynamicAudioMap.Add(map);
                        // The cursor persists across all input stream ports until the next
                        // configuration build, so clusters of later ports continue from where
                        // earlier ports stopped.
                        _lastInputMapping = map;
                    }
                }
            }
            else if (descType == DescriptorType.StreamPortOutput)
            {
                for (ushort clusterIndex = 0; clusterIndex < staticModel.numberOfClusters; clusterIndex++)
                {
                    var map = NextOutputMapping(entity, arg1, clusterIndex);
                    if (map != null)
                    {
                        dynamicModel.dynamicAudioMap.Add(map);
                        _lastOutputMapping = map;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a cluster the next stream channel after _lastInputMapping among input streams on
        /// AVB interface 0 that list no CRF format. Example: streams 0 and 1 with 2 channels each
        /// and a port with 3 clusters map as stream 0 channel 0, stream 0 channel 1, then stream 1
        /// channel 0.
        /// </summary>
        private AudioMapping NextInputMapping(ControlledEntity entity, ushort arg1, ushort clusterIndex)
        {
            var configNode = entity.getCurrentConfigurationNode();
            var inputStreams = configNode.streamInputs;
            var lastAudioMap = _lastInputMapping;

            if (lastAudioMap == null)
            {
                // Streams on other interfaces, such as redundant partners, and clock-reference
                // streams are skipped; "first" follows the collection's enumeration order.
                var firstStream = inputStreams.Select(s => s.Value).FirstOrDefault(s =>
                    s.staticModel.avbInterfaceIndex == 0 && !s.staticModel.formats.Any(f => Utils.IsCRFFormat(f.getValue()))
                );
                if (firstStream == null)
                {
                    return null;
                }

                var audioMap = new AudioMapping
                {
                    clusterChannel = 0,
                    clusterOffset = clusterIndex,
                    streamIndex = firstStream.descriptorIndex,
                    streamChannel = 0
                };
                return audioMap;
            }
            else
            {
                // The channel count comes from the format picked for the cursor's stream at the
                // current rate of audio unit 0, not from the stored _lastAudioUnitSamplingRate.
                var channels = Utils.GetChannels(FindBestStreamFormat(inputStreams[lastAudioMap.streamIndex].staticModel.formats,
                        configNode.audioUnits[0].dynamicModel.currentSamplingRate.getValue()).getValue()
                );
                if ((lastAudioMap.streamChannel + 1) < channels)
                {
                    var audioMap = new AudioMapping
                    {
                        clusterChannel = 0,
                        clusterOffset = clusterIndex,
                        streamIndex = lastAudioMap.streamIndex,
                        streamChannel = (ushort)(lastAudioMap.streamChannel + 1)
                    };
                    return audioMap;
                }
                else
                {
                    // When the current stream is full, the search moves to an eligible stream with
                    // a higher descriptor index.
                    var nextStream = inputStreams.Select(s => s.Value).FirstOrDefault(s =>
                    s.descriptorIndex > lastAudioMap.streamIndex && 
                    s.staticModel.avbInterfaceIndex == 0 && 
                    !s.staticModel.formats.Any(f => Utils.IsCRFFormat(f.getValue()))
                    );

                    if (nextStream != null)
                    {
                        var audioMap = new AudioMapping
                        {
                            clusterChannel = 0,
                            clusterOffset = clusterIndex,
                            streamIndex = nextStream.descriptorIndex,
                            streamChannel = 0
                        };
                        return audioMap;
                    }
                    else
                    {
                        // No stream left: the cluster stays unmapped, and since the cursor is not
                        // moved, every later cluster also gets null until the next configuration
                        // build resets it.
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Same channel-by-channel walk as NextInputMapping, applied to output streams and the
        /// output cursor.
        /// </summary>
        private AudioMapping NextOutputMapping(ControlledEntity entity, ushort arg1, ushort clusterIndex)
        {
            var configNode = entity.getCurrentConfigurationNode();
            var outputStreams = configNode.streamOutputs;
            var lastAudioMap = _lastOutputMapping;

            if (lastAudioMap == null)
            {
                var firstStream = outputStreams.Select(s => s.Value).FirstOrDefault(s =>
                    s.staticModel.avbInterfaceIndex == 0 && !s.staticModel.formats.Any(f => Utils.IsCRFFormat(f.getValue()))
                );
                if (firstStream == null)
                {
                    return null;
                }

                var audioMap = new AudioMapping
                {
                    clusterChannel = 0,
                    clusterOffset = clusterIndex,
                    streamIndex = firstStream.descriptorIndex,
                    streamChannel = 0
                };
                return audioMap;
            }
            else
            {
                var channels = Utils.GetChannels(FindBestStreamFormat(outputStreams[lastAudioMap.streamIndex].staticModel.formats,
                        configNode.audioUnits[0].dynamicModel.currentSamplingRate.getValue()).getValue()
                );
                if ((lastAudioMap.streamChannel + 1) < channels)
                {
                    var audioMap = new AudioMapping
                    {
                        clusterChannel = 0,
                        clusterOffset = clusterIndex,
                        streamIndex = lastAudioMap.streamIndex,
                        streamChannel = (ushort)(lastAudioMap.streamChannel + 1)
                    };
                    return audioMap;
                }
                else
                {
                    var nextStream = outputStreams.Select(s => s.Value).FirstOrDefault(s =>
                    s.descriptorIndex > lastAudioMap.streamIndex && 
                    s.staticModel.avbInterfaceIndex == 0 && 
                    !s.staticModel.formats.Any(f => Utils.IsCRFFormat(f.getValue()))
                    );

                    if (nextStream != null)
                    {
                        var audioMap = new AudioMapping
                        {
                            clusterChannel = 0,
                            clusterOffset = clusterIndex,
                            streamIndex = nextStream.descriptorIndex,
                            streamChannel = 0
                        };
                        return audioMap;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        public override void build(ControlledEntity arg0, ushort arg1, DescriptorType arg2,
            ControlNodeStaticModel staticModel, ControlNodeDynamicModel dynamicModel)
        {
            // Controls get an empty object name and no other dynamic values are set here.
            dynamicModel.objectName = new AvdeccFixedString();
        }
    }
}
