/*
 * Carries one stream connection together with the kind of change that happened to it, as the data
 * of an update event.
 */
using System;

namespace Model.StreamConnections
{
    public class StreamConnectionUpdatedEventArgs : EventArgs
    {
        public StreamConnectionUpdatedEventArgs(StreamConnection connection, StreamConnectionUpdatedType type)
        {
            Connection = connection;
            Type = type;
        }

        public StreamConnection Connection { get; }

        public StreamConnectionUpdatedType Type { get; }
    }
}
