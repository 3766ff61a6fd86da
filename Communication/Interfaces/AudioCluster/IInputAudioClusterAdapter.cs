/*
 * Delivers cluster name updates and sets one cluster index's name on the listed entities.
 */
namespace Communication.Interfaces.AudioCluster
{
    public interface IInputAudioClusterAdapter : IBaseAdapter<AudioClusterNameUpdatedReceivedEventArgs>
    {
        Task SetAudioClusterName(IEnumerable<ulong> entityIdList, ushort audioClusterIndex, string name);
    }
}
