/*
 * Builds "reset" preload data for an AVDECC entity, meaning a preview of its identity plus a
 * default configuration to apply. GetResetPreloadEntityData fills the preview and then calls
 * GetResetEntityConfiguration. That method builds listener and talker sections only for the roles
 * the entity has, and then sets names, clock source and system id. Each section maps stream
 * channels to audio clusters in order, taking global cluster indices from the audio cluster
 * datastore. PreloadEntitiesResult holds a batch of such data together with any read error.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerServiceModel
{
    public class PreloadEntitiesResult
    {
        /// <summary>
        /// Error defaults to NoError with no message, so a success result only needs the
        /// dictionary.
        /// </summary>
        public PreloadEntitiesResult(IDictionary<ulong, PreloadedEntityData> preloadedEntities, AnsFileReadError error = AnsFileReadError.NoError, string errorMessage = null)
        {
            PreloadedEntities = preloadedEntities.AsReadOnly();
            OperationError = error;
            OperationErrorMessage = errorMessage;
        }

        public IReadOnlyDictionary<ulong, PreloadedEntityData> PreloadedEntities { get; }

        /// <summary>
        /// Returns a new list on each call, holding the preview of every preloaded entity.
        /// </summary>
        public IList<IPreloadEntityPreview> ToPreviews()
        {
            var previews = new List<IPreloadEntityPreview>();
            previews.AddRange(PreloadedEntities.Select(kvp => kvp.Value.Preview));

            return previews;
        }

        public AnsFileReadError OperationError { get; }
        public string OperationErrorMessage { get; }
    }

    public record ResetPreloadEntityDataOptions
    {
        public bool ResetEntityName { get; init; }
    }

    public class PreloadEntityDataFactory
    {
        /// <summary>
        /// Requires the entity to have an audio unit at index 0 and an AVB interface at index 0,
        /// because the preview reads both directly. The callback is passed through unchanged onto
        /// the result.
        /// </summary>
        public static PreloadedEntityData GetResetPreloadEntityData(IAvdeccEntity entity, ResetPreloadEntityDataOptions options, IAudioClusterDataStore audioClusterDataStore, Action? entityConfigurationAppliedCallback = null)
        {
            // The sampling rate is 96000 when audio unit 0 supports it, and otherwise that unit's
            // current frequency. This rate then drives stream format selection. If no
            // configuration is selected, the index falls back to the default key value.
            var preview = new PreloadEntityPreview
            {
                EntityId = entity.EntityId,
                CurrentConfigurationIndex = entity.Configurations.FirstOrDefault(c => c.Value.IsSelected).Key,
                CurrentSamplingRate = entity.AudioUnits[0].SampleRates.Contains(96000) ? 96000 : entity.AudioUnits[0].CurrentFrequency,
                EntityModelId = entity.EntityModelId,
                IsCalvetroCompilant = (uint)entity.Calvetro != 0,
                Name = entity.Name,
                IsRedundant = entity.IsRedundant,
                VendorName = entity.Vendor,
                ModelType = entity.ModelType,
                MacAddress = entity.AvbInterfaces[0].MacAddress
            };

            // The preview's sampling rate is passed on so the stream formats in the configuration
            // agree with the preview.
            var entityConfiguration = GetResetEntityConfiguration(entity, options, preview.CurrentSamplingRate, audioClusterDataStore);

            return new(preview) { EntityConfiguration = entityConfiguration, EntityConfigurationAppliedCallback = entityConfigurationAppliedCallback };
        }

        public static EntityConfiguration GetResetEntityConfiguration(IAvdeccEntity entity, ResetPreloadEntityDataOptions options, uint samplingRate, IAudioClusterDataStore audioClusterDataStore)
        {
            // An entity that is neither listener nor talker gets both sections as null.
            ListenerConfiguration? listenerConfiguration = entity.IsListener ? GetResetListenerConfiguration(entity, samplingRate, audioClusterDataStore) : null;
            TalkerConfiguration? talkerConfiguration = entity.IsTalker ? GetResetTalkerConfiguration(entity, samplingRate, audioClusterDataStore) : null;

            var entityConfiguration = new EntityConfiguration(listenerConfiguration, talkerConfiguration);
            {
                entityConfiguration.EntityName = options.ResetEntityName ? string.Empty : null;
                // Input and output cluster indices share one dictionary, so they must be distinct,
                // since ToDictionary throws on a duplicate key.
                entityConfiguration.ClusterNames = new List<ushort>([.. entity.InputAudioClusters.Select(c => c.AvbIndex), .. entity.OutputAudioClusters.Select(c => c.AvbIndex)])
                    .ToDictionary(index => index, index => string.Empty);

                // Pick first InternalClockSource under Clock Domain 0
                entityConfiguration.ClockSource = entity.ClockDomains.FirstOrDefault(cd => cd.Index == 0)?.ClockSources.FirstOrDefault(cs => cs is InternalClockSource);
            }

            // The system id is reset to id 0 named "Default" only for entities that support it.
            if (entity.SystemId.IsSupported)
            {
                entityConfiguration.DeviceSystemId = ControllerService.Datastore.Model.DeviceSystemId.Default;
            }

            if (entity.IsVirtual && options.ResetEntityName)
            {
                // The generated name is the model type plus the low 16 bits of the first
                // interface's MAC address as four hex digits. For example, a MAC address ending in
                // 0x1A2B gives "ModelType 1A2B".
                entityConfiguration.EntityName = $"{entity.ModelType} {entity.AvbInterfaces.FirstOrDefault().Value.MacAddress & 0xffff:X4}";
            }

            return entityConfiguration;
        }

        /// <summary>
        /// Each output stream gets a format matching the sampling rate. Channel mappings are built
        /// only when dynamic output mapping is supported; otherwise the list is empty.
        /// </summary>
        private static TalkerConfiguration? GetResetTalkerConfiguration(IAvdeccEntity entity, uint samplingRate, IAudioClusterDataStore audioClusterDataStore)
        {
            var formats = entity.OutputStreams
                .ToDictionary(
                    s => s.Index,
                    s => StreamFormatHelper.FindStreamFormatMatchingSampleRate(s.Formats, samplingRate)
                );

            // Only audio streams on AVB interface 0 receive channel mappings, each sized by the
            // channel count of its chosen format.
            var audioStreamsOnDefaultInterface = entity.OutputStreams
                .Where(s => (s.AvbInterfaceIndex == 0) && Utils.IsAudioStream(s))
                .ToDictionary(s => s.Index, s => Utils.GetChannels(formats[s.Index]));

            var channelMappings = new List<ChannelMapping>();
            if (entity.DynamicOutputMappingSupported)
            {
                ushort globalClusterIndex = 0;
                bool breakLoop = false;

                // Channels are assigned to clusters in sequence. For example, two 8-channel
                // streams and 12 output clusters give stream 0 clusters 0 to 7 and stream 1
                // channels 0 to 3 clusters 8 to 11, and then the loop stops.
                foreach (var (streamIndex, streamChannelCount) in audioStreamsOnDefaultInterface)
                {
                    for (ushort streamChannelIndex = 0; streamChannelIndex < streamChannelCount; ++streamChannelIndex)
                    {
                        // When the lookup returns null, that channel is skipped and the index does
                        // not advance, so the next channel retries the same global index.
                        var audioCluster = audioClusterDataStore.GetOutputAudioClusterByGlobalIndex(entity.EntityId, globalClusterIndex);
                        if (audioCluster != null)
                        {
                            channelMappings.Add(new(new RelativeChannelMapping(streamIndex, streamChannelIndex, globalClusterIndex), audioCluster.AvbIndex));

                            globalClusterIndex++;
                        }
                        // exit when we reach the count of audio clusters in the entity level
                        breakLoop = globalClusterIndex >= entity.OutputAudioClusters.Count;
                        // With zero output clusters this is true after the first channel, so no
                        // mapping is added.
                        if (breakLoop)
                        {
                            break;
                        }
                    }
                    if (breakLoop)
                    {
                        break;
                    }
                }
            }

            // Every output stream, including those without mappings, gets an empty name and the
            // same fixed presentation time value.
            return new TalkerConfiguration
            {
                StreamNames = entity.OutputStreams.Select(s => s.Index).ToDictionary(index => index, index => string.Empty),
                PresentationTimes = entity.OutputStreams.Select(s => s.Index).ToDictionary(index => index, index => 2000000u),
                StreamFormats = formats,
                ChannelMappings = channelMappings
            };
        }

        /// <summary>
        /// Same cluster assignment as the talker path, but for input clusters, and it does not
        /// depend on any dynamic mapping flag.
        /// </summary>
        private static ListenerConfiguration? GetResetListenerConfiguration(IAvdeccEntity entity, uint samplingRate, IAudioClusterDataStore audioClusterDataStore)
        {
            // A stream qualifies only if it is an audio stream on interface 0 with at least one
            // AAF format.
            var audioStreamsOnDefaultInterface = entity.InputStreams
                .Where(s => s.AvbInterfaceIndex == 0 && Utils.IsAudioStream(s) && s.Formats.Any(StreamFormatHelper.IsAAF))
                .ToDictionary(s => s.Index, s =>
                {
                    // Picks the largest of 8, 4, 2 or 1 found among the AAF formats' channel
                    // counts. For example, AAF formats with 2 and 6 channels give 2. The result is
                    // 1 when none of these match.
                    var maxChannelsPerStreamSupported = s.Formats.Where(StreamFormatHelper.IsAAF).Select(Utils.GetChannels).Distinct();
                    var channelsToSet = new List<ushort> { 8, 4, 2, 1 };
                    foreach (ushort maxChannel in channelsToSet)
                    {
                        if (maxChannelsPerStreamSupported.Contains(maxChannel))
                        {
                            return maxChannel;
                        }
                    }

                    return 1u;
                });

            var channelMappings = new List<ChannelMapping>();
            ushort globalClusterIndex = 0;
            bool breakLoop = false;

            foreach (var (streamIndex, streamChannelCount) in audioStreamsOnDefaultInterface)
            {
                for (ushort streamChannelIndex = 0; streamChannelIndex < streamChannelCount; ++streamChannelIndex)
                {
                    var audioCluster = audioClusterDataStore.GetInputAudioClusterByGlobalIndex(entity.EntityId, globalClusterIndex);
                    if (audioCluster != null)
                    {
                        channelMappings.Add(new(new RelativeChannelMapping(streamIndex, streamChannelIndex, globalClusterIndex), audioCluster.AvbIndex));

                        globalClusterIndex++;
                    }
                    // exit when we reach the count of audio clusters in the entity level
                    breakLoop = globalClusterIndex >= entity.InputAudioClusters.Count;
                    if (breakLoop)
                    {
                        break;
                    }
                }
                if (breakLoop)
                {
                    break;
                }
            }

            // Every input stream, not only the mapped ones, is reset to a connection with status
            // DISCONNECT.
            return new ListenerConfiguration(
                connections: entity.InputStreams
                    .Select(s =>
                    {
                        return new AvdeccConnection(entity.EntityId, s.Index, 0, 0, AvdeccConnectionType.Unknown)
                        { Status = IAvdeccConnection.AvdeccConnectionStatus.DISCONNECT };
                    })
                    .ToList<IAvdeccConnection>(),
                channelMappings)
            {
                // Disconnected input streams get the format that matches 8 channels at the chosen
                // sampling rate.
                StreamNames = entity.InputStreams.Select(s => s.Index).ToDictionary(index => index, index => string.Empty),
                DisconnectedStreamFormats = entity.InputStreams.ToDictionary(s => s.Index, s => StreamFormatHelper.FindStreamFormatMatchingChannels(s.Formats, 8, samplingRate))
            };
        }
    }
}
