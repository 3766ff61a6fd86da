/*
 * Wraps a native record holding a talker stream identification and a connection state. The talker
 * stream is exchanged by handle as a StreamIdentification, and the state as an int read into the
 * nested State enum. Ownership, release and disposal follow the swigCMemOwn flag, so only an
 * owning wrapper deletes the native object. The copy constructor and Equals rethrow exceptions
 * recorded by native code.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model;

public class StreamInputConnectionInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputConnectionInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputConnectionInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamInputConnectionInfo obj) {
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

  ~StreamInputConnectionInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer. The zeroed handle makes repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamInputConnectionInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StreamIdentification talkerStream {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamInputConnectionInfo_talkerStream_set(swigCPtr, StreamIdentification.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamInputConnectionInfo_talkerStream_get(swigCPtr);
      // Returns null for a zero pointer. Otherwise it returns a wrapper that does not own the
      // native stream identification.
      return (cPtr == IntPtr.Zero) ? null : new StreamIdentification(cPtr, false);
    } 
  }

  /// <summary>
  /// Members take the default values 0, 1 and 2 in order, and the int conversion in state relies on
  /// this. Reordering or inserting members changes how native numbers are read.
  /// </summary>
  public enum State
  {
    NotConnected,
    FastConnecting,
    Connected,
  }

  public StreamInputConnectionInfo.State state {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamInputConnectionInfo_state_set(swigCPtr, (int)value);
    } 
    get {
      // A native value of 1 reads as FastConnecting. A number outside 0 to 2 casts to an unnamed
      // State instead of throwing.
      return (StreamInputConnectionInfo.State)avdeccPINVOKE.talvoto_entity_model_StreamInputConnectionInfo_state_get(swigCPtr);
    } 
  }

  public StreamInputConnectionInfo() : this(avdeccPINVOKE.new_talvoto_entity_model_StreamInputConnectionInfo__SWIG_0(), true) {
  }

  public StreamInputConnectionInfo(StreamInputConnectionInfo other) : this(avdeccPINVOKE.new_talvoto_entity_model_StreamInputConnectionInfo__SWIG_1(StreamInputConnectionInfo.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison runs in native code. This overload leaves == and Equals(object) comparing
  /// references.
  /// </summary>
  public bool Equals(StreamInputConnectionInfo other) {
    bool ret = avdeccPINVOKE.talvoto_entity_model_StreamInputConnectionInfo_Equals(swigCPtr, StreamInputConnectionInfo.getCPtr(other));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
