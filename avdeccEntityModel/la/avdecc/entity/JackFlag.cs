/*
 * Declares the JackFlag enum type with an underlying ushort.
 */
namespace la.avdecc.entity {

public enum JackFlag : ushort {

}

}
