/*
 * Reports a new name for one audio cluster, identified by its entity id and cluster index.
 */
namespace Communication.Interfaces.AudioCluster
{
    public class AudioClusterNameUpdatedReceivedEventArgs(ulong entityId, ushort audioClusterIndex, string name) : EventArgs
    {
        public ulong EntityId { get; } = entityId;
        public ushort AudioClusterIndex { get; } = audioClusterIndex;
        public string Name { get; } = name;
    }
}
