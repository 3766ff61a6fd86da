/*
 * Tracks the audio clusters of every entity that passes IsCalvetroTalkerOrListener, in two
 * per-entity maps from cluster index to AudioClusterDynamic: one for stream-port inputs and one
 * for outputs. When an entity comes online, its maps are rebuilt from the current configuration
 * and a name event is raised for each stored cluster. Later name-change callbacks update the
 * stored name and raise an event only when the name really differs. When the entity goes offline
 * it is dropped, so lookups then return empty lists or null.
 */
using System.Diagnostics.CodeAnalysis;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity.model;

namespace DrasaZa;

/// <summary>
/// Keeps one map per entity from cluster index to cluster data, split into an input side and an
/// output side. Only entities that pass IsCalvetroTalkerOrListener are stored, and name-changed events
/// carry a running global index.
/// </summary>
public class LaAudioClusterDataStore : ControllerObserver, IAudioClusterDataStore
{
    private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// The outer key is the entity ID and the inner key is the cluster's descriptor index. Each
    /// value holds the running global index, the stream port index and the current name.
    /// </summary>
    private readonly Dictionary<ulong, Dictionary<ushort, AudioClusterDynamic>> _inputClusters =
        new Dictionary<ulong, Dictionary<ushort, AudioClusterDynamic>>();

    private readonly Dictionary<ulong, Dictionary<ushort, AudioClusterDynamic>> _outputClusters =
        new Dictionary<ulong, Dictionary<ushort, AudioClusterDynamic>>();

    public override NLog.Logger Logger => _logger;
    public event EventHandler<AudioChannelNameChangedEvent>? InputAudioChannelNameChanged;
    public event EventHandler<AudioChannelNameChangedEvent>? OutputAudioChannelNameChanged;

    public override void onEntityOnline(Controller controller, ControlledEntity entity)
    {
        if (IsCalvetroTalkerOrListener(entity) == false)
            return;

        var entityId = GetEntityId(entity);
        _inputClusters[GetEntityId(entity)] =
            new Dictionary<ushort, AudioClusterDynamic>();
        _outputClusters[GetEntityId(entity)] =
            new Dictionary<ushort, AudioClusterDynamic>();

        _inputClusters[entityId] = new Dictionary<ushort, AudioClusterDynamic>();
        _outputClusters[entityId] = new Dictionary<ushort, AudioClusterDynamic>();
        // Global indices count clusters per side across all stream ports in visit order, and they
        // restart at 0 for each entity. For example, if input port 0 holds clusters 0 and 1 and
        // port 1 holds cluster 2, those clusters get global indices 0, 1 and 2.
        uint inputClusterIndex = 0;
        uint outputClusterIndex = 0;
        foreach (var (audioUnitIndex, audioUnit) in
                 entity.getCurrentConfigurationNode().audioUnits)
        {
            // Only audio unit 0 is read, so clusters under any other audio unit are not stored or
            // reported.
            if (audioUnitIndex != 0)
                continue;

            foreach (var (streamPortIndex, streamPortNode) in audioUnit.streamPortInputs)
            {
                foreach (var (clusterIndex, audioClusterNode) in streamPortNode.audioClusters)
                {
                    // If two ports list the same cluster index, the later entry replaces the
                    // earlier one, but the counter still advances, so a global index is skipped.
                    _inputClusters[entityId][clusterIndex] = new AudioClusterDynamic(inputClusterIndex,
                        clusterIndex, streamPortIndex, GetAudioClusterName(entity, audioClusterNode));
                    inputClusterIndex++;
                }
            }

            foreach (var (streamPortIndex, streamPortNode) in audioUnit.streamPortOutputs)
            {
                foreach (var (clusterIndex, audioClusterNode) in streamPortNode.audioClusters)
                {
                    _outputClusters[entityId][clusterIndex] = new AudioClusterDynamic(outputClusterIndex,
                        clusterIndex, streamPortIndex, GetAudioClusterName(entity, audioClusterNode));
                    outputClusterIndex++;
                }
            }
        }

        // Events are raised only after both maps are filled, so a subscriber that queries back
        // during the callback sees the full set. An entity with no clusters raises no events.
        foreach (var inputAudioClusterName in GetInputAudioClusterNames(entityId))
        {
            InputAudioChannelNameChanged?.Invoke(this,
                new AudioChannelNameChangedEvent(entityId, inputAudioClusterName.GlobalIndex,
                    inputAudioClusterName.Name));
        }
        foreach (var outputAudioClusterName in GetOutputAudioClusterNames(entityId))
        {
            OutputAudioChannelNameChanged?.Invoke(this,
                new AudioChannelNameChangedEvent(entityId, outputAudioClusterName.GlobalIndex,
                    outputAudioClusterName.Name));
        }
    }

    /// <summary>
    /// Prefers the cluster's dynamic object name. When that name is empty and the static
    /// localized-description reference is valid, it resolves the reference in the current
    /// configuration; otherwise it returns the empty name.
    /// </summary>
    private string? GetAudioClusterName(ControlledEntity entity, AudioClusterNode audioClusterNode)
    {
        var name = audioClusterNode.dynamicModel.objectName.toString();

        if (name.Length == 0)
        {
            LocalizedStringReference localizedAudioClusterName =
                audioClusterNode.staticModel.localizedDescription;

            if (localizedAudioClusterName.isValid())
            {
                name = entity.getLocalizedString(entity.getCurrentConfigurationIndex(),
                    localizedAudioClusterName).toString();
            }
        }

        return name;
    }

    public override void onEntityOffline(Controller controller, ControlledEntity entity)
    {
        if (IsCalvetroTalkerOrListener(entity) == false)
            return;

        var entityId = GetEntityId(entity);
        // Dropping both maps turns later name changes for this entity into no-ops, and the getters
        // return empty lists or null until the entity comes online again.
        _inputClusters.Remove(entityId);
        _outputClusters.Remove(entityId);
    }

    private bool GetInputCluster(ulong entityId, ushort clusterIndex,
        [MaybeNullWhen(false)] out AudioClusterDynamic audioCluster)
    {
        // Setting null first covers an unknown entity, where the inner lookup is short-circuited
        // and would not assign the out value.
        audioCluster = null;
        return _inputClusters.TryGetValue(entityId, out var clusters) &&
               clusters.TryGetValue(clusterIndex, out audioCluster);
    }

    private bool GetOutputCluster(ulong entityId, ushort clusterIndex,
        [MaybeNullWhen(false)] out AudioClusterDynamic audioCluster)
    {
        audioCluster = null;
        return _outputClusters.TryGetValue(entityId, out var clusters) &&
               clusters.TryGetValue(clusterIndex, out audioCluster);
    }

    /// <summary>
    /// The incoming index is looked up in both the input map and the output map, because the index
    /// alone does not tell which side the cluster belongs to. Each side raises its own event, and
    /// only when the resolved name differs from the stored one, so repeated identical names stay
    /// silent. Clusters not captured at online time are ignored.
    /// </summary>
    public override void onAudioClusterNameChanged(Controller controller, ControlledEntity entity,
        ushort configurationIndex, ushort audioClusterIndex, AvdeccFixedString audioClusterName)
    {
        if (IsCalvetroTalkerOrListener(entity) == false)
            return;

        var entityId = GetEntityId(entity);
        var name = audioClusterName.toString();
        if (name.Length == 0)
        {
            // fall back localized name
            var index = entity.getCurrentConfigurationIndex();
            AudioClusterNode audioClusterNode =
                entity.getAudioClusterNode(index, audioClusterIndex);
            LocalizedStringReference localizedAudioClusterName = audioClusterNode.staticModel.localizedDescription;

            if (localizedAudioClusterName.isValid())
            {
                name = entity.getLocalizedString(index, localizedAudioClusterName).toString();
            }
        }

        // The resolved name follows the same fallback rules as GetAudioClusterName, so a cluster
        // whose name was already localized at load time does not raise a second event for the same
        // text.
        if (GetInputCluster(entityId, audioClusterIndex, out var inputCluster) &&
            inputCluster.Name != name)
        {
            inputCluster.Name = name;
            InputAudioChannelNameChanged?.Invoke(this,
                new AudioChannelNameChangedEvent(entityId, inputCluster.GlobalIndex, name));
        }
        if (GetOutputCluster(entityId, audioClusterIndex, out var outputCluster) &&
            outputCluster.Name != name)
        {
            outputCluster.Name = name;
            OutputAudioChannelNameChanged?.Invoke(this,
                new AudioChannelNameChangedEvent(entityId, outputCluster.GlobalIndex, name));
        }
    }

    public List<AudioClusterDynamic> GetInputAudioClusterNames(ulong entityId)
    {
        // ToList returns a new list, so later adds or removes in the store do not show up in what
        // the caller holds.
        if (_inputClusters.TryGetValue(entityId, out var clusters))
            return clusters.Values.ToList();
        return new List<AudioClusterDynamic>();
    }

    public List<AudioClusterDynamic> GetOutputAudioClusterNames(ulong entityId)
    {
        if (_outputClusters.TryGetValue(entityId, out var clusters))
            return clusters.Values.ToList();
        return new List<AudioClusterDynamic>();
    }

    /// <summary>
    /// Scans the entity's clusters one by one. Returns null when the entity is not stored or when
    /// no cluster has that global index.
    /// </summary>
    public AudioClusterDynamic? GetInputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex)
    {
        var clusters = _inputClusters.GetValueOrDefault(entityId);

        return clusters?.Values.FirstOrDefault(ac => ac.GlobalIndex == globalIndex);
    }

    public AudioClusterDynamic? GetOutputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex)
    {
        var clusters = _outputClusters.GetValueOrDefault(entityId);

        return clusters?.Values.FirstOrDefault(ac => ac.GlobalIndex == globalIndex);
    }

    public IEnumerable<ulong> GetEntityIds()
    {
        // The set union yields each entity ID once, even though an online entity is present in
        // both maps.
        var entityIds = new HashSet<ulong>(_inputClusters.Keys);
        entityIds.UnionWith(_outputClusters.Keys);
        return entityIds;
    }
}
