/*
 * Declares the AudioClusterFormat enum type with an underlying byte.
 */
namespace la.avdecc.entity.model {

public enum AudioClusterFormat : byte {

}

}
