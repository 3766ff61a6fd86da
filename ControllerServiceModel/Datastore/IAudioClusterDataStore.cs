/*
 * Gives read access to audio cluster data for each entity ID, kept separately for inputs and
 * outputs. Callers list entity IDs, then fetch all of an entity's clusters or one by global index,
 * and two events report channel name changes.
 */
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    public interface IAudioClusterDataStore
    {
        event EventHandler<AudioChannelNameChangedEvent> InputAudioChannelNameChanged;

        event EventHandler<AudioChannelNameChangedEvent> OutputAudioChannelNameChanged;

        IEnumerable<ulong> GetEntityIds();

        List<AudioClusterDynamic> GetInputAudioClusterNames(ulong entityId);

        List<AudioClusterDynamic> GetOutputAudioClusterNames(ulong entityId);

        AudioClusterDynamic GetInputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex);

        AudioClusterDynamic GetOutputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex);
    }
}
