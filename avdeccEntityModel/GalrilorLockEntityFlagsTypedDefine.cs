/*
 * Holds a pointer to one native object in a HandleRef and, when built with ownership, deletes it
 * at most once through delete_GalrilorLockEntityFlagsTypedDefine, from Dispose or from the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class GalrilorLockEntityFlagsTypedDefine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GalrilorLockEntityFlagsTypedDefine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GalrilorLockEntityFlagsTypedDefine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GalrilorLockEntityFlagsTypedDefine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent Dispose calls do nothing
    // after the first.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete keeps a later pass from deleting again.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_GalrilorLockEntityFlagsTypedDefine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}
