/*
 * Event payloads raised when a stream's live state changes. Each one names the entity and the
 * stream index, plus either input dynamic info, output dynamic info, or a map of signaling flags
 * keyed by ushort. All values are set once in the constructor and exposed read-only.
 */
using Model.Controller;

namespace Model.StreamInfo;

public class InputStreamDynamicInfoUpdatedEventArgs : EventArgs
{
    public InputStreamDynamicInfoUpdatedEventArgs(EntityId entityId, ushort streamIndex, InputStreamDynamicInfo dynamicInfo)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        DynamicInfo = dynamicInfo;
    }

    public EntityId EntityId { get; }

    public ushort StreamIndex { get; }

    public InputStreamDynamicInfo DynamicInfo { get; }
}

public class OutputStreamDynamicInfoUpdatedEventArgs : EventArgs
{
    public OutputStreamDynamicInfoUpdatedEventArgs(EntityId entityId, ushort streamIndex, OutputStreamDynamicInfo dynamicInfo)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        DynamicInfo = dynamicInfo;
    }

    public EntityId EntityId { get; }

    public ushort StreamIndex { get; }

    public OutputStreamDynamicInfo DynamicInfo { get; }
}

/// <summary>
/// Keeps the dictionary reference passed in, so a receiver sees whatever that object holds, though
/// only through the read-only interface.
/// </summary>
public class OutputStreamSignalingInfoUpdatedEventArgs : EventArgs
{
    public OutputStreamSignalingInfoUpdatedEventArgs(EntityId entityId, ushort streamIndex, IReadOnlyDictionary<ushort, bool> signalingInfo)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        SignalingInfo = signalingInfo;
    }

    public EntityId EntityId { get; }

    public ushort StreamIndex { get; }

    public IReadOnlyDictionary<ushort, bool> SignalingInfo { get; }
}
