/*
 * A read-only indexed view over a native collection of fixed strings. It offers no Count or
 * enumeration, so callers must know the valid index range themselves.
 */
using System;
using System.Runtime.InteropServices;

public class AvdeccFixedStrings : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvdeccFixedStrings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvdeccFixedStrings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AvdeccFixedStrings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_AvdeccFixedStrings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read builds a new AvdeccFixedString wrapper with ownership false and then rethrows any
  /// exception the native getitem left pending, so a failure reported by the native side surfaces
  /// as a C# exception.
  /// </summary>
  public la.avdecc.entity.model.AvdeccFixedString this[int index] {
    get {
      la.avdecc.entity.model.AvdeccFixedString ret = new la.avdecc.entity.model.AvdeccFixedString(avdeccEntityModelPINVOKE.AvdeccFixedStrings_getitem(swigCPtr, index), false);
      if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
