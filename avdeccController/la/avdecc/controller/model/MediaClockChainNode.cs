/*
 * A stand-alone disposable wrapper for one native media clock chain entry, outside the Node
 * hierarchy. It reports the entry's status and the entity identifier, reading both from native
 * code on every access.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// One link of a clock domain's media clock chain: the entity at that link and the link's status.
/// </summary>
public class MediaClockChainNode : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MediaClockChainNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MediaClockChainNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaClockChainNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_MediaClockChainNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public enum Status {
    Active
  }

  /// <summary>
  /// The native status is cast to Status without a check. Active is 0, and any other native value
  /// becomes an unnamed Status value rather than an exception.
  /// </summary>
  public MediaClockChainNode.Status status {
    get {
      MediaClockChainNode.Status ret = (MediaClockChainNode.Status)avdeccControllerPINVOKE.talvoto_controller_model_MediaClockChainNode_status_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise it returns a UniqueIdentifier wrapper, built anew
  /// on each read and not marked as owning the native identifier.
  /// </summary>
  public la.avdecc.UniqueIdentifier entityID {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_MediaClockChainNode_entityID_get(swigCPtr);
      la.avdecc.UniqueIdentifier ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
      return ret;
    }
  }
}

}
