/*
 * Event data that names a stream by its owning entity and stream index, along with the stream's
 * new name. The two sealed subclasses add no data. They only let handlers tell input stream
 * renames from output stream renames by type.
 */
using Model.Controller;
using System;

namespace Model.StreamInfo;

public class StreamNameUpdatedEventArgs : EventArgs
{
    public StreamNameUpdatedEventArgs(EntityId entityId, ushort streamIndex, string name)
    {
        EntityId    = entityId;
        StreamIndex = streamIndex;
        Name        = name;
    }

    public EntityId EntityId
    {
        get;
    }
    public ushort   StreamIndex
    {
        get;
    }
    public string   Name
    {
        get;
    }
}

public sealed class InputStreamNameUpdatedEventArgs : StreamNameUpdatedEventArgs
{
    public InputStreamNameUpdatedEventArgs(EntityId entityId, ushort streamIndex, string name) : base( entityId, streamIndex, name )
    {
    }
}

public sealed class OutputStreamNameUpdatedEventArgs : StreamNameUpdatedEventArgs
{
    public OutputStreamNameUpdatedEventArgs(EntityId entityId, ushort streamIndex, string name) : base( entityId, streamIndex, name )
    {
    }
}
