/*
 * Mirrors a native set of ListenerCapability bits whose raw value is a ushort; all flag state
 * stays on the native side, and this class keeps only a pointer and an ownership flag. Creating an
 * instance with the parameterless constructor allocates a native object that this wrapper must
 * free, while wrappers returned by set, reset, orEqual and andEqual only borrow the pointer.
 * Dispose(bool) is the single place where native memory is deleted, guarded by a lock and a
 * zero-handle check. Methods taking another ListenerCapabilities turn null into a zero handle and
 * rethrow any error that native code leaves pending.
 */
using System;
using System.Runtime.InteropServices;

public class ListenerCapabilities : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; when false, this wrapper never calls
  /// delete_ListenerCapabilities.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ListenerCapabilities(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper is stored as the HandleRef wrapper so it cannot be finalized while a native call
    // still uses cPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ListenerCapabilities obj) {
    // Returns a zero handle for null so that callers can pass null without a managed
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ListenerCapabilities obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose keeps the native object alive while this wrapper is
      // detached from it, and the copied handle passes ownership to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ListenerCapabilities() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because Dispose(true) has already released everything the
    // finalizer would.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes explicit disposal against the finalizer, so the delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_ListenerCapabilities(swigCPtr);
        }
        // Zeroing the handle for borrowed wrappers too means a disposed wrapper no longer points
        // at native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ListenerCapabilities() : this(avdeccEntityModelPINVOKE.new_ListenerCapabilities(), true) {
  }

  public void assign(ushort value) {
    avdeccEntityModelPINVOKE.ListenerCapabilities_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.ListenerCapability flag) {
    bool ret = avdeccEntityModelPINVOKE.ListenerCapabilities_test(swigCPtr, (int)flag);
    return ret;
  }

  public ListenerCapabilities set(la.avdecc.entity.ListenerCapability flag) {
    // The returned wrapper is non-owning; disposing it leaves the native object untouched.
    ListenerCapabilities ret = new ListenerCapabilities(avdeccEntityModelPINVOKE.ListenerCapabilities_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public ListenerCapabilities reset(la.avdecc.entity.ListenerCapability flag) {
    ListenerCapabilities ret = new ListenerCapabilities(avdeccEntityModelPINVOKE.ListenerCapabilities_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccEntityModelPINVOKE.ListenerCapabilities_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccEntityModelPINVOKE.ListenerCapabilities_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.ListenerCapabilities_size(swigCPtr);
    return ret;
  }

  public ulong count() {
    ulong ret = avdeccEntityModelPINVOKE.ListenerCapabilities_count(swigCPtr);
    return ret;
  }

  public ushort value() {
    ushort ret = avdeccEntityModelPINVOKE.ListenerCapabilities_value(swigCPtr);
    return ret;
  }

  public bool isEqual(ListenerCapabilities other) {
    bool ret = avdeccEntityModelPINVOKE.ListenerCapabilities_isEqual(swigCPtr, ListenerCapabilities.getCPtr(other));
    // The pending-exception check turns an error recorded by native code, for example on a zero
    // handle from a null other, into a managed exception.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(ListenerCapabilities other) {
    bool ret = avdeccEntityModelPINVOKE.ListenerCapabilities_isDifferent(swigCPtr, ListenerCapabilities.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ListenerCapabilities orEqual(ListenerCapabilities other) {
    ListenerCapabilities ret = new ListenerCapabilities(avdeccEntityModelPINVOKE.ListenerCapabilities_orEqual(swigCPtr, ListenerCapabilities.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ListenerCapabilities andEqual(ListenerCapabilities other) {
    ListenerCapabilities ret = new ListenerCapabilities(avdeccEntityModelPINVOKE.ListenerCapabilities_andEqual(swigCPtr, ListenerCapabilities.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.ListenerCapability at(ulong setPosition) {
    // The native result is cast to ListenerCapability with no check that it matches a defined
    // member.
    la.avdecc.entity.ListenerCapability ret = (la.avdecc.entity.ListenerCapability)avdeccEntityModelPINVOKE.ListenerCapabilities_at(swigCPtr, setPosition);
    return ret;
  }

  public ulong getBitSetPosition(la.avdecc.entity.ListenerCapability value) {
    ulong ret = avdeccEntityModelPINVOKE.ListenerCapabilities_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  public static ulong getPosition(la.avdecc.entity.ListenerCapability value) {
    // Static, so it needs no instance or native pointer; only the enum's integer value is sent.
    ulong ret = avdeccEntityModelPINVOKE.ListenerCapabilities_getPosition((int)value);
    return ret;
  }

  public bool Equals(ListenerCapabilities other) {
    bool ret = avdeccEntityModelPINVOKE.ListenerCapabilities_Equals(swigCPtr, ListenerCapabilities.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code once, when the type is first initialized.
  /// </summary>
  public static readonly ulong value_size = avdeccEntityModelPINVOKE.ListenerCapabilities_value_size_get();

}
