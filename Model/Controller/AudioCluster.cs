/*
 * Immutable pair of a cluster's default name and its AVB descriptor index, both fixed at
 * construction.
 */
namespace Model.Controller
{
    public class AudioCluster
    {
        public AudioCluster(string defaultName, uint avbDescriptorIndex)
        {
            DefaultName = defaultName;
            AvbDescriptorIndex = avbDescriptorIndex;
        }

        public string DefaultName { get; }

        public uint AvbDescriptorIndex { get; }
    }
}
