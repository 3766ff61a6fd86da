/*
 * Wraps a native redundant stream output node with no members of its own beyond construction,
 * ownership release and disposal, so its data is reached through the base.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class RedundantStreamOutputNode : RedundantStreamNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// Ties this wrapper to the given pointer; the base receives the upcast form and the ownership
  /// flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RedundantStreamOutputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamOutputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RedundantStreamOutputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with an exception unless this wrapper owns the node; on success the returned handle
  /// keeps the pointer while this wrapper is disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(RedundantStreamOutputNode obj) {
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
  /// Each level deletes through its own pointer only while owned, then chains to the base dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_RedundantStreamOutputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native output node for the uint descriptor index.
  /// </summary>
  public RedundantStreamOutputNode(uint descriptorIndex) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_RedundantStreamOutputNode(descriptorIndex), true) {
  }

}

}
