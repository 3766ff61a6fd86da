/*
 * Output counter-valid bits: StreamStart is 1 and StreamStop is 2.
 */
namespace la.avdecc.entity {

public enum StreamOutputCounterValidFlagCalvetroSignalPresence : uint {
  StreamStart = 1u << 0,
  StreamStop = 1u << 1
}

}
