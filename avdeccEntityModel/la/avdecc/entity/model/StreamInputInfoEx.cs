/*
 * Wraps a native object, reached through a handle and the avdeccEntityModelPINVOKE calls, that
 * holds a talker stream, a probing status and an ACMP status. An ownership flag decides whether
 * disposal deletes the native object. Each property reads or writes the native field directly, so
 * no value is cached in managed code. swigRelease hands the native pointer to a caller, and
 * Dispose or the finalizer frees it at most once.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamInputInfoEx : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native object on disposal; when false, it only drops its
  /// handle.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputInfoEx(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputInfoEx obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputInfoEx obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting, so
      // the returned pointer stays valid for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamInputInfoEx() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle check makes a second Dispose, or a finalizer after Dispose, do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_StreamInputInfoEx(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StreamIdentification talkerStream {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_StreamInputInfoEx_talkerStream_set(swigCPtr, StreamIdentification.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_StreamInputInfoEx_talkerStream_get(swigCPtr);
      // The returned wrapper does not own the pointer, so disposing it deletes nothing.
      return (cPtr == IntPtr.Zero) ? null : new StreamIdentification(cPtr, false);
    } 
  }

  public ProbingStatus probingStatus {
    set {
      // The enum is narrowed to a byte for the native call, and the getter casts it back.
      avdeccEntityModelPINVOKE.talvoto_entity_model_StreamInputInfoEx_probingStatus_set(swigCPtr, (byte)value);
    } 
    get {
      return (ProbingStatus)avdeccEntityModelPINVOKE.talvoto_entity_model_StreamInputInfoEx_probingStatus_get(swigCPtr);
    } 
  }

  public la.avdecc.protocol.AcmpStatus acmpStatus {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_StreamInputInfoEx_acmpStatus_set(swigCPtr, la.avdecc.protocol.AcmpStatus.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_StreamInputInfoEx_acmpStatus_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.protocol.AcmpStatus(cPtr, false);
    } 
  }

  public StreamInputInfoEx() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_StreamInputInfoEx__SWIG_0(), true) {
  }

  public StreamInputInfoEx(StreamInputInfoEx other) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_StreamInputInfoEx__SWIG_1(StreamInputInfoEx.getCPtr(other)), true) {
    // A native error is stored as pending during the call and rethrown here as a managed
    // exception.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Equals(StreamInputInfoEx other) {
    // Passing null gives the native side a zero handle.
    bool ret = avdeccEntityModelPINVOKE.talvoto_entity_model_StreamInputInfoEx_Equals(swigCPtr, StreamInputInfoEx.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
