/*
 * Event data that carries one online stream connection and the kind of update applied to it. Both
 * values are fixed at construction.
 */
using System;

namespace Model.StreamConnections;

public class OnlineStreamConnectionUpdatedEventArgs : EventArgs
{
    public OnlineStreamConnectionUpdatedEventArgs( OnlineStreamConnection connection, StreamConnectionUpdatedType type )
    {
        Connection  = connection;
        Type        = type;
    }

    public OnlineStreamConnection        Connection
    {
        get;
    }
    public StreamConnectionUpdatedType Type
    {
        get;
    }
}
