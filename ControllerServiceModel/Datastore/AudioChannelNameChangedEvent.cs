/*
 * Immutable notice that an entity's audio channel at a given index has a new name; the name is
 * kept as passed, null included.
 */
using System;

namespace ControllerServiceModel.Datastore
{
    public class AudioChannelNameChangedEvent
    {
        public AudioChannelNameChangedEvent(ulong entityId, uint index, string name)
        {
            EntityId = entityId;
            Index = index;
            Name = name;
        }

        public ulong EntityId { get; }
        public uint Index { get; }
        public string Name { get; }
    }
}
