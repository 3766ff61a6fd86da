/*
 * Bit flags, one per bit from 0 to 2, over a byte.
 */
namespace la.avdecc.entity {

public enum AvbInfoFlag : byte {
  AsCapable = 1 << 0,
  GptpEnabled = 1 << 1,
  SrpEnabled = 1 << 2
}

}
