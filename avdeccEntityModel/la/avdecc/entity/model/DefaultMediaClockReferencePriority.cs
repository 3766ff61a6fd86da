/*
 * Declares the DefaultMediaClockReferencePriority enum type with an underlying byte.
 */
namespace la.avdecc.entity.model {

public enum DefaultMediaClockReferencePriority : byte {

}

}
