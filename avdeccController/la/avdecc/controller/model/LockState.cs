/*
 * Lock states, implicitly numbered from zero in declaration order.
 */
namespace la.avdecc.controller.model
{
    using global::System;

    public enum LockState : uint {
    Undefined = 0,
    NotSupported,
    NotLocked,
    LockInProgress,
    Locked,
    LockedByOther,
    UnlockInProgress,
    /// <summary>
    /// This is an alias with the same value as NotLocked, not an extra state.
    /// </summary>
    Unlocked = NotLocked
  }
}
