/*
 * Wraps a native counter-valid-flags object behind a handle so .NET code can build, test, combine
 * and compare it through avdeccEntityModelPINVOKE calls. Each instance keeps a HandleRef to the
 * native object and an ownership flag, and only owning instances delete that object when disposed
 * or finalized. Methods that return a flags object (set, reset, orEqual, andEqual) wrap the
 * returned pointer without taking ownership. Methods that take another instance pass its handle
 * through getCPtr, then rethrow any exception the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

public class AvbInterfaceCounterValidFlags : IDisposable {
  /// <summary>
  /// Native object pointer; after Dispose it is a zero handle, so later calls pass IntPtr.Zero to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before deletion or
  /// release, so deletion happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceCounterValidFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, keeping the wrapper from being collected while a
    // native call is still using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInterfaceCounterValidFlags obj) {
    // A null wrapper maps to a zero handle, so the comparison and combine methods pass null on to
    // native code instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AvbInterfaceCounterValidFlags obj) {
    if (obj != null) {
      // Release is refused for non-owning wrappers, such as those returned by set or orEqual,
      // because this object has no ownership to hand over.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and skips the
      // native delete, and the caller receives the still-live pointer in ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AvbInterfaceCounterValidFlags() {
    // On the finalizer path the native object is deleted only if it is still owned and has not
    // already been disposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls on the same instance, so two callers cannot both see an
    // owned, non-zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_AvbInterfaceCounterValidFlags(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose a no-op: the first call deletes the object if
        // owned and zeroes the handle, and the second sees IntPtr.Zero and skips everything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read once from native code when the type is initialized, not on each access.
  /// </summary>
  public static readonly ulong value_size = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_value_size_get();

  /// <summary>
  /// Allocates a fresh native object and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public AvbInterfaceCounterValidFlags() : this(avdeccEntityModelPINVOKE.new_AvbInterfaceCounterValidFlags(), true) {
  }

  public void assign(uint value) {
    avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.AvbInterfaceCounterValidFlag flag) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_test(swigCPtr, (int)flag);
    return ret;
  }

  public AvbInterfaceCounterValidFlags set(la.avdecc.entity.AvbInterfaceCounterValidFlag flag) {
    // The returned wrapper does not own its pointer: disposing it zeroes only its own handle and
    // never deletes native memory.
    AvbInterfaceCounterValidFlags ret = new AvbInterfaceCounterValidFlags(avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public AvbInterfaceCounterValidFlags reset(la.avdecc.entity.AvbInterfaceCounterValidFlag flag) {
    AvbInterfaceCounterValidFlags ret = new AvbInterfaceCounterValidFlags(avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_size(swigCPtr);
    return ret;
  }

  public UInt64 count() {
    UInt64 ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_count(swigCPtr);
    return ret;
  }

  public uint value() {
    uint ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_value(swigCPtr);
    return ret;
  }

  public bool isEqual(AvbInterfaceCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_isEqual(swigCPtr, AvbInterfaceCounterValidFlags.getCPtr(other));
    // Errors raised during the native comparison only reach .NET here, where the pending exception
    // is checked and rethrown.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(AvbInterfaceCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_isDifferent(swigCPtr, AvbInterfaceCounterValidFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AvbInterfaceCounterValidFlags orEqual(AvbInterfaceCounterValidFlags other) {
    AvbInterfaceCounterValidFlags ret = new AvbInterfaceCounterValidFlags(avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_orEqual(swigCPtr, AvbInterfaceCounterValidFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AvbInterfaceCounterValidFlags andEqual(AvbInterfaceCounterValidFlags other) {
    AvbInterfaceCounterValidFlags ret = new AvbInterfaceCounterValidFlags(avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_andEqual(swigCPtr, AvbInterfaceCounterValidFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.AvbInterfaceCounterValidFlag at(UInt64 setPosition) {
    // The native int result is cast straight back to the flag enum; nothing here checks that it is
    // a defined member.
    la.avdecc.entity.AvbInterfaceCounterValidFlag ret = (la.avdecc.entity.AvbInterfaceCounterValidFlag)avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_at(swigCPtr, setPosition);
    return ret;
  }

  public UInt64 getBitSetPosition(la.avdecc.entity.AvbInterfaceCounterValidFlag value) {
    UInt64 ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  public static UInt64 getPosition(la.avdecc.entity.AvbInterfaceCounterValidFlag value) {
    // Static, because it needs only the flag value and no instance handle.
    UInt64 ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_getPosition((int)value);
    return ret;
  }

  public bool Equals(AvbInterfaceCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.AvbInterfaceCounterValidFlags_Equals(swigCPtr, AvbInterfaceCounterValidFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
