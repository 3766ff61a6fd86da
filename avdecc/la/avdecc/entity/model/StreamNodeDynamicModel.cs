/*
 * Base wrapper for a native stream node dynamic model. It exposes the object name, stream format,
 * running state and dynamic info, and each property reads or writes through avdeccPINVOKE on
 * swigCPtr. Ownership follows swigCMemOwn: owned objects are deleted natively by Dispose or the
 * finalizer, and swigRelease passes the handle on. Derived wrappers such as
 * StreamInputNodeDynamicModel share the protected flag and override Dispose, then call this
 * version last.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class StreamNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamNodeDynamicModel obj) {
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

  ~StreamNodeDynamicModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// This is virtual so that derived wrappers can delete their own native type first. With the flag
  /// already false, this pass then only resets the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString objectName {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_objectName_get(swigCPtr);
      // Object-typed reads return wrappers built with ownership false, so disposing the result
      // never deletes native memory.
      return (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    } 
  }

  public StreamFormat streamFormat {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_streamFormat_set(swigCPtr, StreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_streamFormat_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StreamFormat(cPtr, false);
    } 
  }

  public bool? isStreamRunning {
    set {
      // The nullable value is carried to the native side as an OptBool. A null becomes an empty
      // OptBool and a value becomes a filled one, for example true becomes an OptBool holding
      // true.
      global::OptBool tmp = value.HasValue ? new global::OptBool(value.Value) : new global::OptBool();
      avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_isStreamRunning_set(swigCPtr, global::OptBool.getCPtr(tmp));
      // The native setter can record an exception, which is rethrown here as a managed exception.
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The returned pointer is wrapped without ownership. If the native value is empty, the
      // getter returns null rather than false.
      global::OptBool tmp = new global::OptBool(avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_isStreamRunning_get(swigCPtr), false);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      return tmp.has_value() ? tmp.value() : (bool?)null;
    } 
  }

  public StreamDynamicInfo streamDynamicInfo {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_streamDynamicInfo_set(swigCPtr, StreamDynamicInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeDynamicModel_streamDynamicInfo_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StreamDynamicInfo(cPtr, false);
    } 
  }

  public StreamNodeDynamicModel() : this(avdeccPINVOKE.new_talvoto_entity_model_StreamNodeDynamicModel__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other passes a zero handle to the native copy, and any error that copy reports is
  /// rethrown on the next line.
  /// </summary>
  public StreamNodeDynamicModel(StreamNodeDynamicModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_StreamNodeDynamicModel__SWIG_1(StreamNodeDynamicModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
