/*
 * Wraps a native clock source dynamic-model object and reads or writes its object name through
 * avdeccPINVOKE. The constructor stores the pointer and ownership flag. Dispose deletes the native
 * object only when this wrapper owns it. Either the explicit Dispose or the finalizer releases it,
 * and the pointer is cleared so only the first call has any effect.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class ClockSourceNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockSourceNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockSourceNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClockSourceNodeDynamicModel() {
    // Runs only when Dispose was never called, taking the same lock and path as an explicit
    // Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose nothing is left for the finalizer to release, so finalization is
    // skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ClockSourceNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString objectName {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeDynamicModel_objectName_get(swigCPtr);
      AvdeccFixedString ret = (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

}

}
