/*
 * Wraps a native clock object in a HandleRef and turns its static operations into calls through
 * avdeccPINVOKE. Each instance stores a native pointer and an ownership flag. Dispose, the
 * finalizer and swigRelease all clear the handle, but only an owning instance deletes the native
 * object. now and from_time_t return time point wrappers that own their native memory. to_time_t
 * passes in a time point's handle and rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class system_clock : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public system_clock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(system_clock obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(system_clock obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose drop the handle without deleting the native object,
      // so the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~system_clock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from deleting the same object twice,
    // and the zero check makes repeated calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_system_clock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static system_clock_time_point now() {
    system_clock_time_point ret = new system_clock_time_point(avdeccPINVOKE.system_clock_now(), true);
    return ret;
  }

  public static ulong to_time_t(system_clock_time_point __t) {
    ulong ret = avdeccPINVOKE.system_clock_to_time_t(system_clock_time_point.getCPtr(__t));
    // The native call only records a failure, so it has to be checked and rethrown here before the
    // result is used.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static system_clock_time_point from_time_t(ulong __t) {
    system_clock_time_point ret = new system_clock_time_point(avdeccPINVOKE.system_clock_from_time_t(__t), true);
    return ret;
  }

  /// <summary>
  /// Read once, when the class is first initialized.
  /// </summary>
  public static readonly bool is_steady = avdeccPINVOKE.system_clock_is_steady_get();
  public system_clock() : this(avdeccPINVOKE.new_system_clock(), true) {
  }

}
