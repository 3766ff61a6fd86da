/*
 * Reads and renames input and output audio clusters, each addressed by entity and cluster index,
 * and raises a separate name-updated event for each direction. Each setter takes many entities, so
 * one call can apply the same name at one cluster index across all of them.
 */
using Model.Controller;

namespace Model.AudioClusters;

public interface IAudioClustersService : IStartableService
{
    event EventHandler<AudioClusterNameUpdatedEventArgs> InputAudioClusterNameUpdated;
    event EventHandler<AudioClusterNameUpdatedEventArgs> OutputAudioClusterNameUpdated;

    string GetInputAudioClusterName(EntityId entityId, ushort audioClusterIndex);
    string GetOutputAudioClusterName(EntityId entityId, ushort audioClusterIndex);

    Task SetInputAudioClusterName(IEnumerable<EntityId> entityIdList, ushort audioClusterIndex, string name);

    Task SetOutputAudioClusterName(IEnumerable<EntityId> entityIdList, ushort audioClusterIndex, string name);
}
