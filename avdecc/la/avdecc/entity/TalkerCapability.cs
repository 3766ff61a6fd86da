/*
 * Single-bit ushort talker capability flags at bits 0, 11 and 14.
 */
namespace la.avdecc.entity {

public enum TalkerCapability : ushort {
  Implemented = 1 << 0,
  MediaClockSource = 1 << 11,
  AudioSource = 1 << 14
}

}
