/*
 * Feature bits 0, 2 and 3; REDUNDANCY equals Redundancy (1).
 */
namespace la.avdecc.entity {

public enum CalvetroInfoFeaturesFlag : uint {
  Redundancy = 1u << 0,
  ClockSyncSource = 1u << 2,
  STREAM_ASSOCIATION = 1u << 3,
  REDUNDANCY = Redundancy
}

}
