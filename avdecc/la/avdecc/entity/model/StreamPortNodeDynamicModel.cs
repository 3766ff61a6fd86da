/*
 * Wraps a native stream-port dynamic model and exposes its dynamic audio mapping vector. The
 * vector is read and written through avdeccPINVOKE, and disposal deletes the native object only
 * when this wrapper owns it.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamPortNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamPortNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamPortNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamPortNodeDynamicModel() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_StreamPortNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AudioMappingVector dynamicAudioMap {
    set {
      // The vector's handle is passed in, and a null vector becomes a zero handle through getCPtr.
      avdeccPINVOKE.talvoto_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_set(swigCPtr, AudioMappingVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_get(swigCPtr);
      // The vector wrapper is non-owning and rebuilt on every read, so changes made through it act
      // on the native vector rather than on a managed copy.
      AudioMappingVector ret = (cPtr == IntPtr.Zero) ? null : new AudioMappingVector(cPtr, false);
      return ret;
    } 
  }

}

}
