/*
 * Wraps a native stream output node and adds a dynamic model to the static model and redundancy
 * flag it inherits from the stream node, with the same adopt, own, release and dispose handling as
 * the other node wrappers.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class StreamOutputNode : StreamNode {
  /// <summary>
  /// Derived-type pointer, used for dynamicModel and for delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn is passed to the base and decides whether Dispose
  /// deletes the node.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_StreamOutputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to the caller after clearing ownership, so the Dispose that follows does not
  /// delete it; throws when the wrapper was never the owner.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(StreamOutputNode obj) {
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
  /// The flag is cleared before delete and the handle is zeroed after it, so the delete cannot run
  /// twice; base.Dispose is always called.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_StreamOutputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_StreamOutputNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_StreamOutputNode_dynamicModel_get(swigCPtr);
      // A non-owning wrapper is built on each get, and null is returned for a zero pointer.
      la.avdecc.entity.model.StreamOutputNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamOutputNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native output node for descriptorIndex.
  /// </summary>
  public StreamOutputNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_StreamOutputNode(descriptorIndex), true) {
  }

}

}
