/*
 * Wraps a native time point with the same pointer and ownership pattern as system_clock. The
 * public constructors create native objects that this wrapper owns. One starts from default state,
 * and one starts from a microseconds duration whose handle is passed in. time_since_epoch returns
 * a new owning microseconds wrapper, so the caller should dispose it. swigRelease hands the raw
 * handle to another owner, and Dispose or the finalizer frees the native object only while this
 * wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

public class system_clock_time_point : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public system_clock_time_point(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(system_clock_time_point obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(system_clock_time_point obj) {
    if (obj != null) {
      // Releasing a non-owning wrapper throws and leaves it unchanged.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~system_clock_time_point() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_system_clock_time_point(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the object, so a later getCPtr
        // yields a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public system_clock_time_point() : this(avdeccPINVOKE.new_system_clock_time_point__SWIG_0(), true) {
  }

  public system_clock_time_point(std.chrono.microseconds __d) : this(avdeccPINVOKE.new_system_clock_time_point__SWIG_1(std.chrono.microseconds.getCPtr(__d)), true) {
    // The chained constructor has already stored the returned pointer by the time any recorded
    // native exception is rethrown here. A null duration reaches the native side as a zero handle.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public std.chrono.microseconds time_since_epoch() {
    // The result is created with ownership set to true, so disposing it frees its own native
    // memory.
    std.chrono.microseconds ret = new std.chrono.microseconds(avdeccPINVOKE.system_clock_time_point_time_since_epoch(swigCPtr), true);
    return ret;
  }

}
