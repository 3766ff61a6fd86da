/*
 * Owns or borrows one native handler object through a HandleRef, and deletes it through the
 * interop layer on disposal only when it owns it. Besides the raw-pointer constructor, it can
 * build a new native object from a managed Handler_Entity_MvuCommandStatus, and that path always
 * marks the wrapper as owner.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_MvuCommandStatusNative : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_MvuCommandStatusNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_MvuCommandStatusNative obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Handler_Entity_MvuCommandStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes the finalizer and explicit calls. Ownership is cleared before the delete
  /// and the handle is zeroed afterwards, so every later call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_MvuCommandStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Handler_Entity_MvuCommandStatusNative(Handler_Entity_MvuCommandStatus in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_MvuCommandStatusNative__SWIG_1(Handler_Entity_MvuCommandStatus.getCPtr(in_)), true) {
  }

}
