/*
 * Wraps a native flag-set object, reached through a P/Invoke handle, in a disposable managed
 * class. Each query or update forwards the handle, and any enum flag cast to int, to a matching
 * native entry point. The ownership flag decides whether disposal deletes the native object. The
 * comparison and combination calls also check for an exception raised on the native side and
 * rethrow it after the call returns.
 */
using System;
using System.Runtime.InteropServices;

public class StreamOutputCounterValidFlagsCalvetro12 : IDisposable {
  /// <summary>
  /// Holds the native address; after disposal it is the zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputCounterValidFlagsCalvetro12(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputCounterValidFlagsCalvetro12 obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native calls receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamOutputCounterValidFlagsCalvetro12 obj) {
    // Passes the native object to the caller. Example: a default-constructed wrapper starts with
    // ownership true; this sets it to false, so the following Dispose skips the delete and only
    // zeroes the handle, and the returned pointer still refers to a live object.
    if (obj != null) {
      // Releasing a non-owning wrapper would hand out an object this side cannot give away, so it
      // throws instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamOutputCounterValidFlagsCalvetro12() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a finalizer and an explicit Dispose from both passing the zero check and
    // deleting the object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated call cannot reach the
          // delete again.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_StreamOutputCounterValidFlagsCalvetro12(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native constructor's result is owned, so disposing this wrapper deletes it.
  /// </summary>
  public StreamOutputCounterValidFlagsCalvetro12() : this(avdeccEntityModelPINVOKE.new_StreamOutputCounterValidFlagsCalvetro12(), true) {
  }

  public void assign(uint value) {
    avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 flag) {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_test(swigCPtr, (int)flag);
  }

  public StreamOutputCounterValidFlagsCalvetro12 set(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 flag) {
    // The returned wrapper is created without ownership, so disposing it never frees the pointer
    // the native call returned.
    return new StreamOutputCounterValidFlagsCalvetro12(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_set(swigCPtr, (int)flag), false);
  }

  public StreamOutputCounterValidFlagsCalvetro12 reset(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 flag) {
    return new StreamOutputCounterValidFlagsCalvetro12(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_reset(swigCPtr, (int)flag), false);
  }

  public void clear() {
    avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_clear(swigCPtr);
  }

  public bool empty() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_empty(swigCPtr);
  }

  public ulong size() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_size(swigCPtr);
  }

  public ulong count() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_count(swigCPtr);
  }

  public uint value() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_value(swigCPtr);
  }

  public bool isEqual(StreamOutputCounterValidFlagsCalvetro12 other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_isEqual(swigCPtr, StreamOutputCounterValidFlagsCalvetro12.getCPtr(other));
    // A native-side error is stored rather than thrown across the boundary; checking here turns it
    // into a managed exception before the result is used.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(StreamOutputCounterValidFlagsCalvetro12 other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_isDifferent(swigCPtr, StreamOutputCounterValidFlagsCalvetro12.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamOutputCounterValidFlagsCalvetro12 orEqual(StreamOutputCounterValidFlagsCalvetro12 other) {
    // The result wraps the returned pointer without ownership, and it is built before the
    // pending-exception check.
    StreamOutputCounterValidFlagsCalvetro12 ret = new StreamOutputCounterValidFlagsCalvetro12(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_orEqual(swigCPtr, StreamOutputCounterValidFlagsCalvetro12.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamOutputCounterValidFlagsCalvetro12 andEqual(StreamOutputCounterValidFlagsCalvetro12 other) {
    StreamOutputCounterValidFlagsCalvetro12 ret = new StreamOutputCounterValidFlagsCalvetro12(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_andEqual(swigCPtr, StreamOutputCounterValidFlagsCalvetro12.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 at(ulong setPosition) {
    // The native int is cast back to the flag enum without a range check.
    return (la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12)avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_at(swigCPtr, setPosition);
  }

  public ulong getBitSetPosition(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 value) {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_getBitSetPosition(swigCPtr, (int)value);
  }

  public static ulong getPosition(la.avdecc.entity.StreamOutputCounterValidFlagCalvetro12 value) {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_getPosition((int)value);
  }

  public bool Equals(StreamOutputCounterValidFlagsCalvetro12 other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_Equals(swigCPtr, StreamOutputCounterValidFlagsCalvetro12.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from native code when the type is initialized.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetro12_value_size_get();
}
