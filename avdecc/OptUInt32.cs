/*
 * Wraps a native optional 32-bit unsigned integer. The constructors build an owned native object,
 * with or without an initial value, and has_value and value query it. Dispose and the finalizer
 * share one locked path that deletes the native object at most once, only if owned, and then
 * zeroes the handle so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

[EditorBrowsable(EditorBrowsableState.Never)]
public class OptUInt32 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OptUInt32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptUInt32 obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without a managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(OptUInt32 obj) {
    if (obj != null) {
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

  ~OptUInt32() {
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
          avdeccPINVOKE.delete_OptUInt32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OptUInt32() : this(avdeccPINVOKE.new_OptUInt32__SWIG_0(), true) {
  }

  public OptUInt32(uint value) : this(avdeccPINVOKE.new_OptUInt32__SWIG_1(value), true) {
  }


  public bool has_value() {
    return avdeccPINVOKE.OptUInt32_has_value(swigCPtr);
  }

  public uint value() {
    return avdeccPINVOKE.OptUInt32_value(swigCPtr);
  }
}
