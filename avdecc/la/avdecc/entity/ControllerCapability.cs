/*
 * Defines a uint flag enum whose only bit, Implemented, is 1 << 0 = 1.
 */
namespace la.avdecc.entity {

public enum ControllerCapability : uint {
  Implemented = 1 << 0
}

}
