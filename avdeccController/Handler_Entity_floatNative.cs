/*
 * Wraps a native handler for the entity-and-float callback behind a HandleRef, and deletes it on
 * disposal only when owned. The constructor taking a Handler_Entity_float, which that class's
 * implicit conversion also uses, creates a new native object from the handler's pointer and always
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_floatNative : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_floatNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_floatNative obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Handler_Entity_floatNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so repeated or
  /// concurrent calls under the lock delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_floatNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Handler_Entity_floatNative(Handler_Entity_float in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_floatNative__SWIG_1(Handler_Entity_float.getCPtr(in_)), true) {
  }

}
