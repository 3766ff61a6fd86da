/*
 * Wraps a stream connection record with the listener and talker devices it joins, and finds its
 * streams through those devices. Id, type, error and streaming state are read from the wrapped
 * record. The AVB interface is taken from the talker's output stream once, at construction.
 */
using Model.Controller;
using System;

namespace Model.StreamConnections;

public class OnlineStreamConnection
{
    public StreamConnection Core  
    { 
        get; 
    }
    public IDevice Listener 
    { 
        get; 
    }
    public IDevice Talker   
    { 
        get; 
    }
    public uint    AvbInterface 
    { 
        get; 
    }
    public StreamConnectionId     Id            => Core.Id;
    public StreamConnectionType   StreamType    => Core.StreamType;
    public StreamConnectionErrorType? Error     => Core.Error;
    public bool                   IsStreaming   => Core.IsStreaming;
    public OnlineStreamConnection(StreamConnection core, IDevice listener, IDevice talker)
    {
        Core         = core;
        Listener     = listener;
        Talker       = talker;
        // Listener and Talker must already be set here, because the stream lookups go through
        // them.
        AvbInterface = GetOutputStream().AvbInterface;

        // Both ends must share one AVB interface, or construction throws.
        if (AvbInterface != GetInputStream().AvbInterface)
        {
            throw new ArgumentException("AvbInterface mismatch");
        }
    }

    public IAvbInputStream GetInputStream()
    {
        return Listener.GetInputStream( Core.ListenerStreamIndex );
    }

    public IAvbOutputStream GetOutputStream()
    {
        return Talker.GetOutputStream( Core.TalkerStreamIndex );
    }
}
