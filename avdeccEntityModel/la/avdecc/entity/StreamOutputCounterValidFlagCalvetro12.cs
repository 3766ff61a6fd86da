/*
 * Output counter-valid bits 0 to 3, from StreamStart to TimestampUncertain.
 */
namespace la.avdecc.entity {

public enum StreamOutputCounterValidFlagCalvetro12 : uint {
  StreamStart = 1u << 0,
  StreamStop = 1u << 1,
  MediaReset = 1u << 2,
  TimestampUncertain = 1u << 3
}

}
