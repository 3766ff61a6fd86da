/*
 * Wraps one native stream output record as a managed object whose properties read and write the
 * native fields directly, so nothing is cached on the managed side. The ownership flag passed at
 * construction decides whether Dispose or the finalizer deletes the native record, and swigRelease
 * hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class AnsStreamOutputInfo : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that uses the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; wrappers built with false only drop the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AnsStreamOutputInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AnsStreamOutputInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AnsStreamOutputInfo obj) {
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

  ~AnsStreamOutputInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the flag before the delete and zeroing the handle afterwards turn any later call,
    // including the finalizer's, into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_AnsStreamOutputInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public la.avdecc.entity.model.StreamFormat streamFormat {
    set {
      atdeccAutomationPINVOKE.AnsStreamOutputInfo_streamFormat_set(swigCPtr, la.avdecc.entity.model.StreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsStreamOutputInfo_streamFormat_get(swigCPtr);
      // The wrapper is built with ownership false, so disposing it never deletes the native
      // format.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamFormat(cPtr, false);
    } 
  }

  public ushort avbInterfaceIndex {
    set {
      atdeccAutomationPINVOKE.AnsStreamOutputInfo_avbInterfaceIndex_set(swigCPtr, value);
    } 
    get {
      return atdeccAutomationPINVOKE.AnsStreamOutputInfo_avbInterfaceIndex_get(swigCPtr);
    } 
  }

  public RedundantStreamIndexSet redundantStreams {
    set {
      atdeccAutomationPINVOKE.AnsStreamOutputInfo_redundantStreams_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsStreamOutputInfo_redundantStreams_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
    } 
  }

}
