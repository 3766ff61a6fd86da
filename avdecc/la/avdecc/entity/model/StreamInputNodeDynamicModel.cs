/*
 * Wraps a native stream-input dynamic model. It extends StreamNodeDynamicModel with connection
 * info and counters, and each property read or write calls avdeccPINVOKE on the held native
 * handle. The parameterless and copy constructors allocate a native object that this wrapper owns.
 * The pointer constructor adopts an existing object with an ownership flag the caller chooses, and
 * Dispose deletes the native object only while that flag is set.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class StreamInputNodeDynamicModel : StreamNodeDynamicModel {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.talvoto_entity_model_StreamInputNodeDynamicModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputNodeDynamicModel obj) {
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

  /// <summary>
  /// The base finalizer also reaches this method, because it calls the virtual Dispose(false). The
  /// owned flag is the base's protected field and is cleared here before the native delete, so the
  /// later base.Dispose call only zeroes the base handle and does not delete a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamInputNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public StreamInputConnectionInfo connectionInfo {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamInputNodeDynamicModel_connectionInfo_set(swigCPtr, StreamInputConnectionInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamInputNodeDynamicModel_connectionInfo_get(swigCPtr);
      // The wrapper is built with ownership false, so disposing it frees nothing native.
      return (cPtr == IntPtr.Zero) ? null : new StreamInputConnectionInfo(cPtr, false);
    } 
  }

  public global::StreamInputCounters counters {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamInputNodeDynamicModel_counters_set(swigCPtr, global::StreamInputCounters.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamInputNodeDynamicModel_counters_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::StreamInputCounters(cPtr, false);
    } 
  }

  public StreamInputNodeDynamicModel() : this(avdeccPINVOKE.new_talvoto_entity_model_StreamInputNodeDynamicModel__SWIG_0(), true) {
  }

  public StreamInputNodeDynamicModel(StreamInputNodeDynamicModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_StreamInputNodeDynamicModel__SWIG_1(StreamInputNodeDynamicModel.getCPtr(other)), true) {
    // Any error the native copy reported is rethrown here before the new wrapper is used.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
