/*
 * Wraps a native stream input node and adds a dynamic model on top of the static model and the
 * redundancy flag it inherits from the stream node. Reads and writes go through native calls on
 * this type's pointer, and ownership is either set in the constructor or taken from a new native
 * node.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class StreamInputNode : StreamNode {
  /// <summary>
  /// Pointer of this exact type, used for the dynamic model calls and for delete; the base holds
  /// the upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing pointer; ownership is given to the base through cMemoryOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_StreamInputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamInputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership outward: the flag is cleared before Dispose, so the native node stays
  /// alive behind the returned handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(StreamInputNode obj) {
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
  /// Deletes only while owned, zeroes the handle so that later calls skip it, and then disposes the
  /// base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_StreamInputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_StreamInputNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_StreamInputNode_dynamicModel_get(swigCPtr);
      // Every get wraps the pointer in a new non-owning object, or returns null when the pointer
      // is zero.
      la.avdecc.entity.model.StreamInputNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamInputNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Constructs a native input node for descriptorIndex and owns it.
  /// </summary>
  public StreamInputNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_StreamInputNode(descriptorIndex), true) {
  }

}

}
