/*
 * Two single-bit ushort flags at bits 1 and 2, combinable with OR.
 */
namespace la.avdecc.entity {

public enum PortFlag : ushort {
  CAN_ASRC = 1 << 1,
  CAN_SRC = 1 << 2
}

}
