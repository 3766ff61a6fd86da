/*
 * Holds a native pair made of a stream node static model and a stream input dynamic model, and
 * exposes each half as a property that goes through avdeccPINVOKE. The swigCMemOwn flag tracks
 * ownership. The parameterless and copy constructors set it, and Dispose or the finalizer delete
 * the native object only while it is set. swigRelease gives the raw handle to a new owner by
 * clearing the flag first.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class StreamInputNodeModels : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputNodeModels(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputNodeModels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputNodeModels obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamInputNodeModels() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a finalizer call and an explicit call from both deleting. After the first
    // pass the handle is zero, so later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamInputNodeModels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StreamNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamInputNodeModels_staticModel_set(swigCPtr, StreamNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamInputNodeModels_staticModel_get(swigCPtr);
      // Each read builds a new non-owning wrapper, so two reads return distinct C# objects.
      return (cPtr == IntPtr.Zero) ? null : new StreamNodeStaticModel(cPtr, false);
    } 
  }

  public StreamInputNodeDynamicModel dynamicModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamInputNodeModels_dynamicModel_set(swigCPtr, StreamInputNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamInputNodeModels_dynamicModel_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StreamInputNodeDynamicModel(cPtr, false);
    } 
  }

  public StreamInputNodeModels() : this(avdeccPINVOKE.new_talvoto_entity_model_StreamInputNodeModels__SWIG_0(), true) {
  }

  public StreamInputNodeModels(StreamInputNodeModels other) : this(avdeccPINVOKE.new_talvoto_entity_model_StreamInputNodeModels__SWIG_1(StreamInputNodeModels.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
