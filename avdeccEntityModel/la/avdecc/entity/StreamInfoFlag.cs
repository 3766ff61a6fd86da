/*
 * Declares the StreamInfoFlag enum type with an underlying uint.
 */
namespace la.avdecc.entity {

public enum StreamInfoFlag : uint {

}

}
