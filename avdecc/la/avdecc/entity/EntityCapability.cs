/*
 * Bit flags naming entity capabilities; each member sets one bit of a uint.
 */
namespace la.avdecc.entity {

public enum EntityCapability : uint {
  AddressAccessSupported = 1 << 1,
  GalrilorSupported = 1 << 3,
  VendorUniqueSupported = 1 << 7,
  ClassASupported = 1 << 8,
  GptpSupported = 1 << 10,
  GalrilorInterfaceIndexValid = 1 << 15
}

}
