/*
 * Immutable record that a listener stream is connected to a talker stream, naming both ends by
 * entity id and stream index, plus the connection type; as a readonly struct,
 * default(ConnectedEvent) carries zero ids and zero indexes.
 */
using System;

namespace ControllerServiceModel.Datastore
{
    public readonly struct ConnectedEvent
    {
        public ConnectedEvent(UInt64 listenerEntityId, UInt16 listenerStreamIndex, UInt64 talkerEntityId, UInt16 talkerStreamIndex, Datastore.Model.AvdeccConnectionType type)
        {
            ListenerEntityId = listenerEntityId;
            ListenerStreamIndex = listenerStreamIndex;
            TalkerEntityId = talkerEntityId;
            TalkerStreamIndex = talkerStreamIndex;
            Type = type;
        }
        public UInt64 ListenerEntityId { get; }
        public UInt16 ListenerStreamIndex { get; }
        public UInt64 TalkerEntityId { get; }
        public UInt16 TalkerStreamIndex { get; }
        public Datastore.Model.AvdeccConnectionType Type { get; }
    }
}
