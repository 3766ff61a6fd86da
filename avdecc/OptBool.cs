/*
 * Wraps a native optional boolean through a handle. The public constructors allocate the native
 * object and own it, and has_value and value read it through avdeccPINVOKE. Dispose or the
 * finalizer deletes the native object only while this wrapper still owns it. swigRelease lets a
 * caller take the handle: ownership is dropped first, so the Dispose it triggers only clears the
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

[EditorBrowsable(EditorBrowsableState.Never)]
public class OptBool : IDisposable {
  /// <summary>
  /// Wrapping the address together with this keeps the wrapper reachable until each native call
  /// that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OptBool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptBool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(OptBool obj) {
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

  ~OptBool() {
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
          avdeccPINVOKE.delete_OptBool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OptBool() : this(avdeccPINVOKE.new_OptBool__SWIG_0(), true) {
  }

  public OptBool(bool value) : this(avdeccPINVOKE.new_OptBool__SWIG_1(value), true) {
  }


  public bool has_value() {
    return avdeccPINVOKE.OptBool_has_value(swigCPtr);
  }

  public bool value() {
    return avdeccPINVOKE.OptBool_value(swigCPtr);
  }
}
