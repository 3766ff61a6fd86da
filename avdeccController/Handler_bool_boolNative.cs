/*
 * Wraps a native handler that takes two bools and returns a bool, owning or borrowing its pointer
 * according to the flag given at construction. It can be built from a Func<bool, bool, bool> or
 * from a Handler_bool_bool, and converted back to a Func that calls the native Invoke. Dispose,
 * the finalizer and swigRelease share the pointer and ownership flag under a lock.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_bool_boolNative : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_bool_boolNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_bool_boolNative obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_bool_boolNative obj) {
    // Hands ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes the
    // stored handle without deleting anything, and the caller receives the still-live pointer. An
    // unowned object throws instead, and null yields a zero handle.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Handler_bool_boolNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_bool_boolNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static implicit operator System.Func<bool, bool, bool>(Handler_bool_boolNative instance)
  {
      return (arg0, arg1) => instance.Invoke(arg0, arg1);
  }

  /// <summary>
  /// Wraps the Func in a Handler_bool_bool.Action, turns that into a native wrapper through the
  /// implicit cast, and passes its pointer to the native constructor.
  /// </summary>
  public Handler_bool_boolNative(System.Func<bool, bool, bool> arg0) : this(avdeccControllerPINVOKE.new_Handler_bool_boolNative__SWIG_0(getCPtr((Handler_bool_boolNative)new Handler_bool_bool.Action(arg0))), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both flags go to the native object unchanged, and its bool result is returned as is.
  /// </summary>
  public bool Invoke(bool isDesiredClockSync, bool isAvailableClockSync) {
    bool ret = avdeccControllerPINVOKE.Handler_bool_boolNative_Invoke(swigCPtr, isDesiredClockSync, isAvailableClockSync);
    return ret;
  }

  public Handler_bool_boolNative(Handler_bool_bool in_) : this(avdeccControllerPINVOKE.new_Handler_bool_boolNative__SWIG_1(Handler_bool_bool.getCPtr(in_)), true) {
  }

}
