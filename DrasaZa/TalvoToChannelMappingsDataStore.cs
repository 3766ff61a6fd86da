/*
 * Keeps each entity's audio channel mappings for input and output stream ports, fed by avdecc
 * controller observer callbacks, and hands them out as flat per-entity lists plus change events.
 * Mappings are stored by entity ID and then by stream port index, so an update replaces only the
 * list of the port it concerns. When an entity comes online, audio unit 0 of its current
 * configuration is walked: ports with dynamic maps go through the same handlers as change
 * notifications, and static output maps are read straight from the node. Every stored mapping gets
 * a global index that counts the clusters of all lower-numbered ports before it. Change events
 * fire only while the entity is in the online set.
 */
using System.Collections.Concurrent;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity.model;
using NLog;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace DrasaZa
{
    /// <summary>
    /// Channel mappings data store implementation backed by LA Avdecc Controller
    /// </summary>
    public class TalvoToChannelMappingsDataStore : ControllerObserver, IChannelMappingsDataStore
    {
        public override Logger Logger => _logger;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Outer key is the entity ID and inner key the stream port index; each inner value is the
        /// whole converted list for that one port and is replaced as a unit on every update.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, ConcurrentDictionary<ushort, ICollection<ChannelMapping>>> _inputMappings = new();
        private readonly ConcurrentDictionary<ulong, ConcurrentDictionary<ushort, ICollection<ChannelMapping>>> _outputMappings = new();
        /// <summary>
        /// Entities currently online; the update handlers raise change events only for IDs in this
        /// set.
        /// </summary>
        private readonly HashSet<ulong> _onlineEntities = new();

        /// <inheritdoc cref="IChannelMappingsDataStore.InputMappingsChanged"/>
        public event EventHandler<IChannelMappingsDataStore.ChannelMappingsChangedEvent>? InputMappingsChanged;

        /// <inheritdoc cref="IChannelMappingsDataStore.OutputMappingsChanged"/>
        public event EventHandler<IChannelMappingsDataStore.ChannelMappingsChangedEvent>? OutputMappingsChanged;

        /// <inheritdoc cref="IChannelMappingsDataStore.GetInputMappingsForEntity(ulong)"/>
        public IReadOnlyCollection<ChannelMapping> GetInputMappingsForEntity(ulong entityId)
        {
            // Concatenates the lists of all ports into a new list, so later updates do not alter
            // what the caller already holds; an unknown entity yields an empty list.
            var channelMappings = new List<ChannelMapping>();
            if (_inputMappings.TryGetValue(entityId, out var streamPortMappings))
            {
                foreach (var sp in streamPortMappings.Values)
                {
                    channelMappings.AddRange(sp);
                }
            }
            return channelMappings;
        }

        /// <inheritdoc cref="IChannelMappingsDataStore.GetOutputMappingsForEntity(ulong)"/>
        public IReadOnlyCollection<ChannelMapping> GetOutputMappingsForEntity(ulong entityId)
        {
            var channelMappings = new List<ChannelMapping>();
            if (_outputMappings.TryGetValue(entityId, out var streamPortMappings))
            {
                foreach (var sp in streamPortMappings.Values)
                {
                    channelMappings.AddRange(sp);
                }
            }
            return channelMappings;
        }

        /// <inheritdoc cref="IChannelMappingsDataStore.GetInputMappings"/>
        public IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetInputMappings() => _inputMappings.ToDictionary(kvp => kvp.Key, kvp => GetInputMappingsForEntity(kvp.Key));

        /// <inheritdoc cref="IChannelMappingsDataStore.GetOutputMappings"/>
        public IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetOutputMappings() => _outputMappings.ToDictionary(kvp => kvp.Key, kvp => GetOutputMappingsForEntity(kvp.Key));

        /// <inheritdoc cref="Controller.Observer.onEntityOnline"/>
        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            // Entities failing IsCalvetroTalkerOrListener are ignored entirely and never enter the
            // online set.
            if (IsCalvetroTalkerOrListener(entity))
            {
                var entityId = GetEntityId(entity);

                // Added before the ports are read so that the handler calls below already raise
                // change events for the initial mappings.
                _onlineEntities.Add(entityId);

                // We need to populate both inputMappings and outputMappings as we do not
                // receive onXXXAudioMappingsChanged notification for all stream ports
                // during enumeration. Need to do this explicitly.

                var configNode = entity.getCurrentConfigurationNode();
                foreach (var (audioUnitIndex, audioUnit) in configNode.audioUnits)
                {
                    ushort unitIndex = audioUnitIndex;
                    AudioUnitNode unit = audioUnit;
                    // Only audio unit 0 is read; ports of any other audio unit are never populated
                    // here.
                    if (unitIndex == 0)
                    {
                        foreach (var (streamPortIndex, streamPortInput) in unit.streamPortInputs)
                        {
                            ushort port = streamPortIndex;
                            // Dynamic input maps are fetched through the change handler, which
                            // asks the entity for its current non-redundant mappings.
                            if (streamPortInput.staticModel.hasDynamicAudioMap)
                            {
                                // Populate mappings only when input mappings are dynamic
                                onStreamPortInputAudioMappingsChanged(controller, entity, port);
                            }
                        }

                        foreach (var (streamPortIndex, streamPort) in unit.streamPortOutputs)
                        {
                            ushort port = streamPortIndex;
                            StreamPortOutputNode streamPortOutputNode = streamPort;
                            // A dynamic output map takes the handler path; otherwise the static
                            // maps are used, if the port has any.
                            if (streamPortOutputNode.staticModel.hasDynamicAudioMap)
                            {
                                // Populate mappings only when output mappings are dynamic
                                onStreamPortOutputAudioMappingsChanged(controller, entity, port);
                            }
                            else if (streamPortOutputNode.audioMaps.Count > 0)
                            {
                                // Since the static mappings are offline compatible, we can also retrieve them
                                AudioMappingVector channelMappings = new AudioMappingVector();
                                // Merges the mappings of every audio map node of the port into one
                                // vector, so the port ends up with a single combined list.
                                foreach (var (_, audioMapNode) in streamPortOutputNode.audioMaps)
                                {
                                    channelMappings.AddRange(audioMapNode.staticModel.mappings);
                                }
                                // Goes through the shared update path so static maps get the same
                                // global index and cluster conversion as dynamic ones.
                                UpdateStreamPortOutputAudioMappings(entity, port, channelMappings);
                            }
                        }
                    }
                }
            }
        }

        /// <inheritdoc cref="Controller.Observer.onEntityOffline"/>
        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            // The ID leaves the online set first; the stored mappings stay, so the getters still
            // return them after this call.
            ulong entityId = GetEntityId(entity);
            _onlineEntities.Remove(entityId);
            // An event with an empty list is raised only if the entity had at least one mapping,
            // telling subscribers its mappings are gone.
            if (GetInputMappingsForEntity(entityId).Count > 0)
            {
                InputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(entityId, new List<ChannelMapping>()));
            }
            if (GetOutputMappingsForEntity(entityId).Count > 0)
            {
                OutputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(entityId, new List<ChannelMapping>()));
            }
        }

        /// <inheritdoc cref="Controller.Observer.onStreamPortInputAudioMappingsChanged"/>
        public override void onStreamPortInputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                // Non-redundant mappings are used.
                var channelMappingVector = entity.getStreamPortInputNonRedundantAudioMappings(streamPortIndex);
                var streamPortNode = entity.getStreamPortInputNode(entity.getCurrentConfigurationIndex(), streamPortIndex);
                // The logged cluster is clusterOffset plus the port's baseCluster, the same value
                // stored as the last ChannelMapping field.
                string channelMappingsString = string.Join(", ", channelMappingVector.ToList().ConvertAll(cm => $"({cm.streamIndex}, {cm.streamChannel}, {cm.clusterOffset + streamPortNode.staticModel.baseCluster})"));
                var entityId = GetEntityId(entity);
                // The entity's inner map is created on its first mapping update.
                if (!_inputMappings.TryGetValue(entityId, out var entityMappings))
                {
                    entityMappings = new ConcurrentDictionary<ushort, ICollection<ChannelMapping>>();   
                    _inputMappings[entityId] = entityMappings;
                }

                // Calculate a global index offset using the number of clusters before the desired stream port
                int globalIndexOffset = 0;
                // Reads the node of every lower port index in the current configuration; e.g.
                // ports 0 and 1 with 2 and 4 clusters give port 2 an offset of 6.
                for (ushort i = 0; i < streamPortIndex; i++)
                {
                    var previousPort = entity.getStreamPortInputNode(entity.getCurrentConfigurationIndex(), i);
                    globalIndexOffset += previousPort.staticModel.numberOfClusters;
                }

                _logger.Debug($"entity {Utils.EntityIdToHex(entityId)} InputMappingsChanged {channelMappingsString}");
                // Replaces this port's list whole; mappings of other ports of the entity are
                // untouched.
                entityMappings[streamPortIndex] = ConvertChannelMappingVector(channelMappingVector, globalIndexOffset, streamPortNode.staticModel.baseCluster);
                if (_onlineEntities.Contains(entityId))
                {
                    // The event carries the entity's full flattened list across all ports, not
                    // just the port that changed.
                    InputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(entityId, GetInputMappingsForEntity(entityId)));
                }
            }
        }

        /// <inheritdoc cref="Controller.Observer.onStreamPortOutputAudioMappingsChanged"/>
        public override void onStreamPortOutputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                var channelMappings = entity.getStreamPortOutputNonRedundantAudioMappings(streamPortIndex);
                UpdateStreamPortOutputAudioMappings(entity, streamPortIndex, channelMappings);
            }
        }

        /// <summary>
        /// Shared by dynamic output notifications and by the static output maps read when the
        /// entity comes online.
        /// </summary>
        private void UpdateStreamPortOutputAudioMappings(ControlledEntity entity, ushort streamPortIndex, AudioMappingVector channelMappings)
        {
            var entityId = GetEntityId(entity);
            var streamPortNode = entity.getStreamPortOutputNode(entity.getCurrentConfigurationIndex(), streamPortIndex);
            string channelMappingsString = string.Join(", ", channelMappings.ToList().ConvertAll(cm => $"({cm.streamIndex}, {cm.streamChannel}, {cm.clusterOffset + streamPortNode.staticModel.baseCluster})"));
            if (!_outputMappings.TryGetValue(entityId, out var entityMappings))
            {
                entityMappings = new ConcurrentDictionary<ushort, ICollection<ChannelMapping>>();
                _outputMappings[entityId] = entityMappings;
            }

            // Calculate a global index offset using the number of clusters before the desired stream port
            int globalIndexOffset = 0;
            // Same offset rule as for inputs, but summed over output port nodes.
            for (ushort i = 0; i < streamPortIndex; i++)
            {
                var previousPort = entity.getStreamPortOutputNode(entity.getCurrentConfigurationIndex(), i);
                globalIndexOffset += previousPort.staticModel.numberOfClusters;
            }

            _logger.Debug($"entity {Utils.EntityIdToHex(entityId)} OutputMappingsChanged {channelMappingsString}");
            // Stored before the online check, so updates on an offline entity are kept but raise
            // no event.
            entityMappings[streamPortIndex] = ConvertChannelMappingVector(channelMappings, globalIndexOffset, streamPortNode.staticModel.baseCluster);
            if (_onlineEntities.Contains(entityId))
            {
                OutputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(entityId, GetOutputMappingsForEntity(entityId)));
            }
        }

        /// <summary>
        /// Example: offset 6, clusterOffset 1 and baseCluster 10 give global index 7 and cluster
        /// 11; streamIndex and streamChannel pass through unchanged.
        /// </summary>
        private ICollection<ChannelMapping> ConvertChannelMappingVector(AudioMappingVector vector, int globalIndexOffset, ushort baseCluster)
        {
            return vector.ToList().ConvertAll(m =>
            {
                var streamGlobalIndex = globalIndexOffset + m.clusterOffset;
                return new ChannelMapping(m.streamIndex, m.streamChannel, (ushort)streamGlobalIndex, (ushort)(m.clusterOffset + baseCluster));
            });
        }
    }
}
