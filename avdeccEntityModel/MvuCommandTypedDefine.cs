/*
 * Holds one native pointer in a HandleRef and, when it owns that object, deletes it at most once
 * through delete_MvuCommandTypedDefine, from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class MvuCommandTypedDefine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MvuCommandTypedDefine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MvuCommandTypedDefine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MvuCommandTypedDefine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a non-owning one just zeroes its handle below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_MvuCommandTypedDefine(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls and getCPtr see a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}
