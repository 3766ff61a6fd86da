/*
 * Declares the AvbInterfaceFlag enum type with an underlying ushort.
 */
namespace la.avdecc.entity {

public enum AvbInterfaceFlag : ushort {

}

}
