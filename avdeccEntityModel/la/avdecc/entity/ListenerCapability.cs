/*
 * Capability bits 0, 11 and 14; IMPLEMENTED equals Implemented.
 */
namespace la.avdecc.entity {

public enum ListenerCapability : ushort {
  Implemented = 1 << 0,
  MediaClockSink = 1 << 11,
  AudioSink = 1 << 14,
  IMPLEMENTED = Implemented
}

}
