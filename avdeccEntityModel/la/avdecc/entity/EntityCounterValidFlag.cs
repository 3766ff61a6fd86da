/*
 * Declares the EntityCounterValidFlag enum type with an underlying uint.
 */
namespace la.avdecc.entity {

public enum EntityCounterValidFlag : uint {

}

}
