/*
 * Kinds of clock source; Expansion is 0xffff, and the upper-case aliases share values with the
 * others.
 */
namespace la.avdecc.entity.model {

public enum ClockSourceType : ushort {
  Internal = 0x0000,
  External = 0x0001,
  InputStream = 0x0002,
  Expansion = 0xffff,
  INTERNAL = Internal,
  EXTERNAL = External,
  INPUT_STREAM = InputStream
}

}
