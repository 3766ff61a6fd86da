/*
 * Pairs a stream connection with the kind of change that event reports for it.
 */
using Communication.Dto.StreamConnection;

namespace Communication.Interfaces.StreamConnections;

public class StreamConnectionReceivedEventArgs(StreamConnectionDto connection, StreamConnectionEventType eventType) : EventArgs
{
    public StreamConnectionDto Connection { get; } = connection;

    public StreamConnectionEventType Type { get; } = eventType;
}
