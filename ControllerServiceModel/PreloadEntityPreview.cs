/*
 * Describes one entity of a preloaded network state, with init-only fields for its identity,
 * model, configuration and sampling rate. Beside them sit settable collections for bound talkers,
 * cluster indexes, per-stream settings and connections. Each collection starts empty rather than
 * null, so a preview can be filled step by step after it is built. Stream settings and connections
 * are keyed by a ushort stream index.
 */
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel
{
    public class PreloadEntityPreview : IPreloadEntityPreview
    {
        public ulong EntityId { get; init; }

        public ulong EntityModelId { get; init; }

        public string Name { get; init; }

        public string VendorName { get; init; }

        public string ModelType { get; init; }

        public ulong MacAddress { get; init; }

        public bool IsCalvetroCompilant { get; init; }

        public ushort CurrentConfigurationIndex { get; init; }

        public uint CurrentSamplingRate { get; init; }

        public bool IsRedundant { get; init; }

        /// <summary>
        /// Starts as an empty set; a caller may replace it whole because the setter is public.
        /// </summary>
        public HashSet<ulong> BoundTalkers { get; set; } = new();

        public HashSet<ushort> InputClusterIndexes { get; set; } = new();

        public HashSet<ushort> OutputClusterIndexes { get; set; } = new();

        public Dictionary<ushort, PreloadEntityInputStreamInfo> InputStreamInfos { get; set; } = new();

        public Dictionary<ushort, PreloadEntityOutputStreamInfo> OutputStreamInfos { get; set; } = new();

        public Dictionary<ushort, PreloadTalkerStream> Connections { get; set; } = new();
    }
}
