/*
 * Event data for a stream signaling update. It holds the entity as a raw ulong rather than an
 * EntityId, the stream index, and a read-only map from ushort keys to boolean signal values.
 */
using System;
using System.Collections.Generic;

namespace Model.StreamInfo;

public class StreamSignalingUpdatedEventArgs : EventArgs
{
    public StreamSignalingUpdatedEventArgs(ulong entityId, ushort streamIndex, IReadOnlyDictionary<ushort, bool> signalValues)
    {
        EntityId     = entityId;
        StreamIndex  = streamIndex;
        SignalValues = signalValues;
    }

    public ulong                       EntityId
    {
        get;
    }
    public ushort                      StreamIndex
    {
        get;
    }
    public IReadOnlyDictionary<ushort, bool> SignalValues
    {
        get;
    }
}
