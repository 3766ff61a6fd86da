/*
 * Wraps a native controlled-entity pointer and forwards each query to a native function through
 * it. The constructor records the pointer and whether this wrapper owns it. Dispose, called
 * directly or from the finalizer, deletes the native object once if owned and then zeroes the
 * handle. Queries that take indices check for a recorded native failure and throw it before
 * returning; isValid and getEntity do not. Every returned object is wrapped without ownership.
 */
namespace la.avdecc.controller {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a controlled entity locked while it is in use and forwards calls to it; isValid is false when the controller knows no such entity.
/// </summary>
public class ControlledEntityGuard : global::System.IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef tied to this wrapper, so the wrapper cannot be
  /// collected while a native call is still using the pointer; it is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before deletion so a
  /// second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ControlledEntityGuard(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ControlledEntityGuard obj) {
    // A null wrapper maps to a zero handle, which reaches the native side as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ControlledEntityGuard() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer thread, and the zero-handle check
    // makes any later call do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_ControlledEntityGuard(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool isValid() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntityGuard_isValid(swigCPtr);
    return ret;
  }

  public la.avdecc.entity.Entity getEntity() {
    // Wrapped with ownership false and, unlike the index-based queries below, with no
    // pending-failure check.
    la.avdecc.entity.Entity ret = new la.avdecc.entity.Entity(avdeccControllerPINVOKE.talvoto_controller_ControlledEntityGuard_getEntity(swigCPtr), false);
    return ret;
  }

  public ushort getCurrentConfigurationIndex() {
    ushort ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntityGuard_getCurrentConfigurationIndex(swigCPtr);
    // A failure inside the native call is recorded rather than thrown across the boundary; this
    // check turns it into a managed exception, so the caller never receives the result of a failed
    // call.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.controller.model.StreamInputNode getStreamInputNode(ushort configurationIndex, ushort streamIndex) {
    la.avdecc.controller.model.StreamInputNode ret = new la.avdecc.controller.model.StreamInputNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntityGuard_getStreamInputNode(swigCPtr, configurationIndex, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.controller.model.StreamOutputNode getStreamOutputNode(ushort configurationIndex, ushort streamIndex) {
    la.avdecc.controller.model.StreamOutputNode ret = new la.avdecc.controller.model.StreamOutputNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntityGuard_getStreamOutputNode(swigCPtr, configurationIndex, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.model.StreamInputConnectionInfo getSinkConnectionInformation(ushort streamIndex) {
    la.avdecc.entity.model.StreamInputConnectionInfo ret = new la.avdecc.entity.model.StreamInputConnectionInfo(avdeccControllerPINVOKE.talvoto_controller_ControlledEntityGuard_getSinkConnectionInformation(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::StreamIdentificationSet getStreamOutputConnections(ushort streamIndex) {
    global::StreamIdentificationSet ret = new global::StreamIdentificationSet(avdeccControllerPINVOKE.talvoto_controller_ControlledEntityGuard_getStreamOutputConnections(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
