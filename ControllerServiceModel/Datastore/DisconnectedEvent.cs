/*
 * Immutable record that a listener stream lost its connection; unlike ConnectedEvent it keeps no
 * talker side, so only the listener end is known.
 */
using System;

namespace ControllerServiceModel.Datastore
{
    public readonly struct DisconnectedEvent
    {
        public DisconnectedEvent(UInt64 listenerEntityId, UInt16 listenerStreamIndex)
        {
            ListenerEntityId = listenerEntityId;
            ListenerStreamIndex = listenerStreamIndex;
        }
        public UInt64 ListenerEntityId { get; }
        public UInt16 ListenerStreamIndex { get; }
    }
}
