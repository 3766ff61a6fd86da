/*
 * Wraps a native audio map static-model object and exposes its mappings as an AudioMappingVector.
 * The pointer and ownership flag set in the constructor drive Dispose, which deletes the native
 * object only when owned and then zeroes the pointer. Reads return non-owning wrappers, and writes
 * pass the value's handle to native code.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AudioMapNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioMapNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioMapNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AudioMapNodeStaticModel() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_AudioMapNodeStaticModel(swigCPtr);
        }
        // The pointer is zeroed even for non-owned objects, so later Dispose calls do nothing and
        // later property calls pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AudioMappingVector mappings {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioMapNodeStaticModel_mappings_set(swigCPtr, AudioMappingVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioMapNodeStaticModel_mappings_get(swigCPtr);
      // Each get returns a new wrapper object, so two reads are not reference-equal even when they
      // wrap the same native pointer.
      AudioMappingVector ret = (cPtr == IntPtr.Zero) ? null : new AudioMappingVector(cPtr, false);
      return ret;
    } 
  }

}

}
