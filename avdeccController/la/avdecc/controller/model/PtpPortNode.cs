/*
 * Wraps a native PTP port node: a static model and a dynamic model are read and written through
 * native calls on the held pointer. Ownership is set at construction and ends either through
 * Dispose, which deletes the node if it is still owned, or through swigRelease, which hands the
 * pointer to the caller.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class PtpPortNode : EntityModelNode {
  /// <summary>
  /// This type's own view of the native pointer, used for every call in this class and separate
  /// from the upcast pointer the base keeps.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn goes to the base together with the upcast pointer and
  /// decides whether Dispose deletes the node.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpPortNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_PtpPortNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpPortNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the node; otherwise it clears ownership, disposes the
  /// wrapper, and returns the handle, which still points at the live native node.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(PtpPortNode obj) {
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
  /// Zeroing the handle makes a repeated Dispose do nothing here, while base.Dispose is still
  /// reached on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_PtpPortNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.PtpPortNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_PtpPortNode_staticModel_set(swigCPtr, la.avdecc.entity.model.PtpPortNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_PtpPortNode_staticModel_get(swigCPtr);
      // Each get wraps the returned pointer anew without ownership, or returns null for a zero
      // pointer.
      la.avdecc.entity.model.PtpPortNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpPortNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  public la.avdecc.entity.model.PtpPortNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_PtpPortNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.PtpPortNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_PtpPortNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.PtpPortNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpPortNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The native node built from descriptorIndex belongs to this wrapper, so it must be disposed to
  /// free the node.
  /// </summary>
  public PtpPortNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_PtpPortNode(descriptorIndex), true) {
  }

}

}
