/*
 * Wraps a native optional 16-bit unsigned value from the avdecc library. Each instance holds a
 * pointer to the native object and a flag saying whether it owns it. The constructors allocate
 * through avdeccPINVOKE, and has_value and value query the native object. Dispose or the finalizer
 * deletes the native object only while the wrapper owns it, and swigRelease hands that ownership
 * over to a caller.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

[EditorBrowsable(EditorBrowsableState.Never)]
public class OptUInt16 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for as long as a native call using it runs, so the
  /// finalizer cannot delete the object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OptUInt16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptUInt16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(OptUInt16 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose runs. Dispose then only zeroes the handle, and the
      // returned pointer stays alive for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~OptUInt16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated Dispose
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_OptUInt16(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OptUInt16() : this(avdeccPINVOKE.new_OptUInt16__SWIG_0(), true) {
  }

  public OptUInt16(ushort value) : this(avdeccPINVOKE.new_OptUInt16__SWIG_1(value), true) {
  }

  public OptUInt16(OptUInt16 other) : this(avdeccPINVOKE.new_OptUInt16__SWIG_2(OptUInt16.getCPtr(other)), true) {
    // Native errors raised while copying are stored as pending and rethrown here as managed
    // exceptions.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool has_value() {
    return avdeccPINVOKE.OptUInt16_has_value(swigCPtr);
  }

  public ushort value() {
    return avdeccPINVOKE.OptUInt16_value(swigCPtr);
  }
}
