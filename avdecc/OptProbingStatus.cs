/*
 * Wraps a native optional ProbingStatus, read through has_value and value, with the enum passed to
 * and from native code as an int. A wrapper built by the parameterless or the value constructor
 * owns its native object. One built from an IntPtr owns it only if cMemoryOwn is true. Ownership
 * decides whether Dispose or the finalizer deletes the native object, and swigRelease moves
 * ownership out to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

[EditorBrowsable(EditorBrowsableState.Never)]
public class OptProbingStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OptProbingStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptProbingStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(OptProbingStatus obj) {
    // Only an owning wrapper may hand over its address: it drops ownership, clears its own handle
    // through Dispose, and returns the original handle for the caller to manage.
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

  ~OptProbingStatus() {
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
          avdeccPINVOKE.delete_OptProbingStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OptProbingStatus() : this(avdeccPINVOKE.new_OptProbingStatus__SWIG_0(), true) {
  }

  public OptProbingStatus(la.avdecc.entity.model.ProbingStatus value) : this(avdeccPINVOKE.new_OptProbingStatus__SWIG_1((int)value), true) {
  }


  public bool has_value() {
    return avdeccPINVOKE.OptProbingStatus_has_value(swigCPtr);
  }

  public la.avdecc.entity.model.ProbingStatus value() {
    return (la.avdecc.entity.model.ProbingStatus)avdeccPINVOKE.OptProbingStatus_value(swigCPtr);
  }
}
