/*
 * Exposes a native interface-flags object to .NET, with every operation delegated to
 * avdeccEntityModelPINVOKE through the stored handle. Ownership decides cleanup: an instance from
 * the parameterless constructor owns its native object and deletes it on Dispose or finalization,
 * while wrappers built around returned pointers do not. The raw value crosses as a 16-bit ushort
 * in assign and value, and flag arguments cross to native code as int.
 */
using System;
using System.Runtime.InteropServices;

public class AvbInterfaceFlags : IDisposable {
  /// <summary>
  /// Handle to the native object; it becomes a zero handle after Dispose or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls delete_AvbInterfaceFlags; it is protected so derived classes can
  /// read it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Pass cMemoryOwn false when the pointer belongs elsewhere, as set, reset, orEqual and
    // andEqual do below.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInterfaceFlags obj) {
    // Gives a zero handle for null, so a null argument can still be marshalled to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AvbInterfaceFlags obj) {
    if (obj != null) {
      // Only an owner can give up ownership; a borrowed wrapper raises ApplicationException
      // instead.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is already cleared, so this Dispose only zeroes the handle and leaves the native
      // object alive for whoever takes ptr.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AvbInterfaceFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // An instance that was already disposed or released has a zero handle and passes through
      // untouched.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so this wrapper can never delete the object twice.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_AvbInterfaceFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static readonly ulong value_size = avdeccEntityModelPINVOKE.AvbInterfaceFlags_value_size_get();

  public AvbInterfaceFlags() : this(avdeccEntityModelPINVOKE.new_AvbInterfaceFlags(), true) {
  }

  /// <summary>
  /// Takes the raw 16-bit value, unlike the 32-bit uint used by
  /// AvbInterfaceCounterValidFlags.assign.
  /// </summary>
  public void assign(ushort value) {
    avdeccEntityModelPINVOKE.AvbInterfaceFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.AvbInterfaceFlag flag) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_test(swigCPtr, (int)flag);
    return ret;
  }

  public AvbInterfaceFlags set(la.avdecc.entity.AvbInterfaceFlag flag) {
    // The pointer returned by native set is wrapped without ownership, so disposing the result
    // frees nothing.
    AvbInterfaceFlags ret = new AvbInterfaceFlags(avdeccEntityModelPINVOKE.AvbInterfaceFlags_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public AvbInterfaceFlags reset(la.avdecc.entity.AvbInterfaceFlag flag) {
    AvbInterfaceFlags ret = new AvbInterfaceFlags(avdeccEntityModelPINVOKE.AvbInterfaceFlags_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccEntityModelPINVOKE.AvbInterfaceFlags_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_size(swigCPtr);
    return ret;
  }

  public ulong count() {
    ulong ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_count(swigCPtr);
    return ret;
  }

  public ushort value() {
    ushort ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_value(swigCPtr);
    return ret;
  }

  public bool isEqual(AvbInterfaceFlags other) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_isEqual(swigCPtr, AvbInterfaceFlags.getCPtr(other));
    // Native-side errors show up only after the call returns, through the check of the pending
    // exception and its rethrow.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(AvbInterfaceFlags other) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_isDifferent(swigCPtr, AvbInterfaceFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AvbInterfaceFlags orEqual(AvbInterfaceFlags other) {
    // The non-owning result wrapper is built before the pending-exception check, so on error it is
    // dropped without deleting anything.
    AvbInterfaceFlags ret = new AvbInterfaceFlags(avdeccEntityModelPINVOKE.AvbInterfaceFlags_orEqual(swigCPtr, AvbInterfaceFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AvbInterfaceFlags andEqual(AvbInterfaceFlags other) {
    AvbInterfaceFlags ret = new AvbInterfaceFlags(avdeccEntityModelPINVOKE.AvbInterfaceFlags_andEqual(swigCPtr, AvbInterfaceFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.AvbInterfaceFlag at(ulong setPosition) {
    // The position comes back from native code as an int and is cast to the enum without a range
    // check.
    la.avdecc.entity.AvbInterfaceFlag ret = (la.avdecc.entity.AvbInterfaceFlag)avdeccEntityModelPINVOKE.AvbInterfaceFlags_at(swigCPtr, setPosition);
    return ret;
  }

  public ulong getBitSetPosition(la.avdecc.entity.AvbInterfaceFlag value) {
    ulong ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  public static ulong getPosition(la.avdecc.entity.AvbInterfaceFlag value) {
    // Static, because it needs only the flag and no instance handle.
    ulong ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_getPosition((int)value);
    return ret;
  }

  public bool Equals(AvbInterfaceFlags other) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceFlags_Equals(swigCPtr, AvbInterfaceFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
