/*
 * Saved settings of one input stream in a preview: current format, AVB interface index and
 * redundant stream indexes.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public class PreloadEntityInputStreamInfo
    {
        public ulong CurrentFormat { get; init; }

        public ushort AvbInterfaceIndex { get; init; }

        public HashSet<ushort> RedundantStreamIndexes { get; init; }
    }
}
