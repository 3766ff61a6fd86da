/*
 * Wraps a native audio cluster static-model object and exposes its localized description as a
 * LocalizedStringReference. Ownership is fixed at construction: an owning wrapper deletes the
 * native object on its first Dispose or finalization, and a non-owning one only drops its pointer.
 * Property calls pass the stored pointer straight to avdeccPINVOKE.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AudioClusterNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioClusterNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioClusterNodeStaticModel obj) {
    // A null argument yields a zero handle instead of throwing, so the setter hands native code a
    // zero handle for null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AudioClusterNodeStaticModel() {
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
          // The flag is cleared before the native delete, and the lock serializes concurrent
          // Dispose calls, so this wrapper deletes the native object at most once.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AudioClusterNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioClusterNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioClusterNodeStaticModel_localizedDescription_get(swigCPtr);
      LocalizedStringReference ret = (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
      return ret;
    } 
  }

}

}
