/*
 * Carries a stream's new format together with the entity and stream index it belongs to. The input
 * and output subclasses add no members, so handlers can tell the direction only by the argument's
 * type.
 */
using Model.Controller;

namespace Model.StreamInfo;

public class StreamFormatUpdatedEventArgs : EventArgs
{
    public StreamFormatUpdatedEventArgs(EntityId entityId, ushort streamIndex, StreamingFormat format)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        Format = format;
    }

    public EntityId EntityId { get; }

    public ushort StreamIndex { get; }

    public StreamingFormat Format { get; }
}

/// <summary>
/// Sealed, and its constructor only forwards to the base.
/// </summary>
public sealed class InputStreamFormatUpdatedEventArgs : StreamFormatUpdatedEventArgs
{
    public InputStreamFormatUpdatedEventArgs(EntityId entityId, ushort streamIndex, StreamingFormat format) :
        base(entityId, streamIndex, format)
    {
    }
}

public sealed class OutputStreamFormatUpdatedEventArgs : StreamFormatUpdatedEventArgs
{
    public OutputStreamFormatUpdatedEventArgs(EntityId entityId, ushort streamIndex, StreamingFormat format) :
        base(entityId, streamIndex, format)
    {
    }
}
