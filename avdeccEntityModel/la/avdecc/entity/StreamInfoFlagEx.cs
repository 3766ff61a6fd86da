/*
 * Declares the StreamInfoFlagEx enum type with an underlying uint.
 */
namespace la.avdecc.entity {

public enum StreamInfoFlagEx : uint {

}

}
