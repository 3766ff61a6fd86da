/*
 * Wraps a native stream-output models container and exposes its static model as a property. Reads
 * and writes go through avdeccPINVOKE, and disposal deletes the container only when this wrapper
 * owns it.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamOutputNodeModels : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputNodeModels(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputNodeModels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamOutputNodeModels() {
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
          // Ownership is dropped before deletion, so the native container cannot be deleted twice
          // by this wrapper.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamOutputNodeModels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StreamNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeModels_staticModel_set(swigCPtr, StreamNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeModels_staticModel_get(swigCPtr);
      // A new non-owning wrapper is built for each read, or null if the native pointer is zero.
      // Disposing it leaves the container's static model alone.
      StreamNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new StreamNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

}

}
