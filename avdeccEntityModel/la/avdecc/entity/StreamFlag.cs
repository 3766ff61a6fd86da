/*
 * Declares the StreamFlag enum type with an underlying ushort.
 */
namespace la.avdecc.entity {

public enum StreamFlag : ushort {

}

}
