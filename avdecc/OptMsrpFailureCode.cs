/*
 * Wraps a native optional MsrpFailureCode that either is empty or holds one value. The enum
 * crosses the native boundary as an int: the value constructor casts it before the call, and
 * value() casts the result back, so a native number with no named member still arrives as that
 * number in the enum type. A wrapper either allocates and owns a new object or adopts an existing
 * address with the given ownership. Only an owning wrapper deletes the native object on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

[EditorBrowsable(EditorBrowsableState.Never)]
public class OptMsrpFailureCode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OptMsrpFailureCode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptMsrpFailureCode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(OptMsrpFailureCode obj) {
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

  ~OptMsrpFailureCode() {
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
          // Ownership is cleared before the delete so that a second Dispose, or the finalizer,
          // cannot free the same native object again.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_OptMsrpFailureCode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OptMsrpFailureCode() : this(avdeccPINVOKE.new_OptMsrpFailureCode__SWIG_0(), true) {
  }

  public OptMsrpFailureCode(la.avdecc.entity.model.MsrpFailureCode value) : this(avdeccPINVOKE.new_OptMsrpFailureCode__SWIG_1((int)value), true) {
  }


  public bool has_value() {
    return avdeccPINVOKE.OptMsrpFailureCode_has_value(swigCPtr);
  }

  public la.avdecc.entity.model.MsrpFailureCode value() {
    return (la.avdecc.entity.model.MsrpFailureCode)avdeccPINVOKE.OptMsrpFailureCode_value(swigCPtr);
  }
}
