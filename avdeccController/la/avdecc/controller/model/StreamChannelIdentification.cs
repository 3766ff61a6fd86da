/*
 * Wraps a native pair of stream index and stream channel, read and written through native calls,
 * and tracks ownership itself because it has no base wrapper. Instances come from the default
 * constructor, the copy constructor, or an adopted pointer. Disposal runs from Dispose or from the
 * finalizer, and isValid and Equals pass their work to the native side.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class StreamChannelIdentification : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; cleared by Dispose and by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamChannelIdentification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamChannelIdentification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives and the returned handle stays
  /// usable; throws if ownership was never held.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamChannelIdentification obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it still
  /// deletes the native object if it is owned.
  /// </summary>
  ~StreamChannelIdentification() {
    Dispose(false);
  }

  /// <summary>
  /// Dispose(true) deletes the native object and zeroes the handle, so SuppressFinalize keeps the
  /// finalizer from running Dispose again later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that concurrent calls cannot both pass the zero-handle check; the flag is cleared
  /// before the delete call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_StreamChannelIdentification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ushort streamIndex {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_StreamChannelIdentification_streamIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccControllerPINVOKE.talvoto_controller_model_StreamChannelIdentification_streamIndex_get(swigCPtr);
      return ret;
    } 
  }

  public ushort streamChannel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_StreamChannelIdentification_streamChannel_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccControllerPINVOKE.talvoto_controller_model_StreamChannelIdentification_streamChannel_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Validity is decided entirely by the native object; no field is checked on the managed side.
  /// </summary>
  public bool isValid() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_model_StreamChannelIdentification_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Default native construction, owned by this wrapper.
  /// </summary>
  public StreamChannelIdentification() : this(avdeccControllerPINVOKE.new_talvoto_controller_model_StreamChannelIdentification__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native object behind other into a new owned one; an exception raised on the native
  /// side is stored and rethrown right after the call.
  /// </summary>
  public StreamChannelIdentification(StreamChannelIdentification other) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_StreamChannelIdentification__SWIG_1(StreamChannelIdentification.getCPtr(other)), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares the two native objects and rethrows any pending native exception. This is an
  /// overload, not an override of object.Equals, and the class does not declare IEquatable, so
  /// default equality comparers still compare references.
  /// </summary>
  public bool Equals(StreamChannelIdentification other) {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_model_StreamChannelIdentification_Equals(swigCPtr, StreamChannelIdentification.getCPtr(other));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
