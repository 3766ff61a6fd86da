/*
 * Talker-side settings for an entity: channel mappings, plus presentation times, names and formats
 * per ushort key. All properties start null until set.
 */
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel
{
    public class TalkerConfiguration : ITalkerConfiguration
    {
        public ICollection<ChannelMapping> ChannelMappings { get; set; }

        public Dictionary<ushort, uint> PresentationTimes { get; set; }

        public Dictionary<ushort, string> StreamNames { get; set; }

        public Dictionary<ushort, ulong> StreamFormats { get; set; }
    }
}
