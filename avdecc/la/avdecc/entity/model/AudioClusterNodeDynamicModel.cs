/*
 * Wraps a native audio cluster dynamic-model object and reads or writes its object name through
 * avdeccPINVOKE calls on the stored pointer. The constructor records the pointer and whether this
 * wrapper owns it. Dispose, called directly or from the finalizer, deletes the native object only
 * when owned, then clears the pointer.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AudioClusterNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioClusterNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this as the HandleRef wrapper keeps the object reachable during each native call
    // that takes swigCPtr, so the finalizer cannot run mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioClusterNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AudioClusterNodeDynamicModel() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_AudioClusterNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString objectName {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioClusterNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioClusterNodeDynamicModel_objectName_get(swigCPtr);
      // A zero pointer becomes null; otherwise the wrapper is built with ownership false, so
      // disposing it never deletes the native name.
      AvdeccFixedString ret = (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

}

}
