/*
 * Declares the MediaClockReferenceInfoFlag enum type with an underlying byte.
 */
namespace la.avdecc.entity {

public enum MediaClockReferenceInfoFlag : byte {

}

}
