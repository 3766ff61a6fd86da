/*
 * Declares the BindStreamFlag enum type with an underlying ushort.
 */
namespace la.avdecc.entity {

public enum BindStreamFlag : ushort {

}

}
