/*
 * Wraps a native result object, reached through a P/Invoke handle, that carries a deserialization
 * error code, an error message and a set of file infos. Each property reads or writes the native
 * fields directly, so nothing is cached on the managed side. The ownership flag decides whether
 * disposal deletes the native object or only drops the handle.
 */
using System;
using System.Runtime.InteropServices;

public class AnsFileInfosResult : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, Dispose only clears the handle.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AnsFileInfosResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AnsFileInfosResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AnsFileInfosResult obj) {
    if (obj != null) {
      // Releasing needs ownership; afterwards Dispose only clears the handle and the caller holds
      // the returned pointer.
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

  ~AnsFileInfosResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle makes a later call a no-op, so an explicit Dispose followed by the
      // finalizer deletes the native object once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_AnsFileInfosResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DeserializationError error {
    set {
      atdeccAutomationPINVOKE.AnsFileInfosResult_error_set(swigCPtr, (int)value);
    } 
    get {
      return (DeserializationError)atdeccAutomationPINVOKE.AnsFileInfosResult_error_get(swigCPtr);
    } 
  }

  public string errorMessage {
    set {
      atdeccAutomationPINVOKE.AnsFileInfosResult_errorMessage_set(swigCPtr, value);
      // A failure raised during the native call is stored as pending and rethrown here as a .NET
      // exception.
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = atdeccAutomationPINVOKE.AnsFileInfosResult_errorMessage_get(swigCPtr);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public AnsFileInfos fileInfos {
    set {
      atdeccAutomationPINVOKE.AnsFileInfosResult_fileInfos_set(swigCPtr, AnsFileInfos.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfosResult_fileInfos_get(swigCPtr);
      // The wrapper is built with ownership false, so disposing it never deletes the native data.
      return (cPtr == IntPtr.Zero) ? null : new AnsFileInfos(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public AnsFileInfosResult() : this(atdeccAutomationPINVOKE.new_AnsFileInfosResult(), true) {
  }

}
