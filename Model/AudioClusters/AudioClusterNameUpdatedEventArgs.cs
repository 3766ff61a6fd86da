/*
 * Carries the entity, audio cluster index and new name in the event a service raises when a cached
 * audio cluster name changes.
 */
using System;
using Model.Controller;

namespace Model.AudioClusters;

public class AudioClusterNameUpdatedEventArgs : EventArgs
{
    public AudioClusterNameUpdatedEventArgs(EntityId entityId, ushort audioClusterIndex,
        string name)
    {
        EntityId = entityId;
        AudioClusterIndex = audioClusterIndex;
        Name = name;
    }

    public EntityId EntityId { get; }
    public ushort AudioClusterIndex { get; }
    public string Name { get; }
}
