/*
 * Holds a pointer to a native GalrilorCommandTypedDefine object and offers only lifetime handling.
 * Disposal deletes the object if it is owned, the finalizer covers a missed Dispose, and getCPtr
 * turns null into a zero handle for native calls.
 */
using System;
using System.Runtime.InteropServices;

public class GalrilorCommandTypedDefine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GalrilorCommandTypedDefine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GalrilorCommandTypedDefine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GalrilorCommandTypedDefine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the ownership check and the delete from running twice when Dispose and the
  /// finalizer race.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_GalrilorCommandTypedDefine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}
