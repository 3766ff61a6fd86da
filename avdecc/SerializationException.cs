/*
 * Wraps a native serialization exception object on top of BaseAtdeccException and reports its
 * error code as a SerializationError value.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class SerializationException : BaseAtdeccException {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public SerializationException(IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.SerializationException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SerializationException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(SerializationException obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it here before base.Dispose runs, inside the same
        // lock, is visible to the base class.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_SerializationException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SerializationError getError() {
    // The native call returns an int, which is cast directly to the SerializationError enum.
    return (SerializationError)avdeccPINVOKE.SerializationException_getError(swigCPtr);
  }
}
