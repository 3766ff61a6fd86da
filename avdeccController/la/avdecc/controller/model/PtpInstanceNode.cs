/*
 * Holds a managed handle to a native PTP instance node and forwards every property read and write
 * to it through P/Invoke calls. The (IntPtr, bool) constructor adopts an existing pointer, and the
 * descriptorIndex constructor creates a new native node that this wrapper owns. Getters return
 * wrappers that do not own their memory, so the node frees native memory only in its own Dispose,
 * and only while it still holds ownership.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class PtpInstanceNode : EntityModelNode {
  /// <summary>
  /// Pointer typed as this derived class, kept apart from the upcast pointer the base receives;
  /// HandleRef keeps this wrapper reachable until each native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer: the base gets it converted by the upcast call together with
  /// cMemoryOwn, which later decides whether Dispose deletes the native node.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpInstanceNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpInstanceNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller: the flag is cleared before Dispose, so Dispose zeroes this
  /// wrapper's handle without deleting, while the saved copy still holds the pointer. A wrapper
  /// without ownership throws, and null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(PtpInstanceNode obj) {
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
  /// The flag is cleared before the delete call and the handle is zeroed after it, so a second
  /// Dispose skips both; base.Dispose runs every time and finds the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_PtpInstanceNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ControlNodeMap controls {
    set {
      // The value's pointer comes from getCPtr, so assigning null passes a zero handle to the
      // native setter.
      avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_controls_set(swigCPtr, ControlNodeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_controls_get(swigCPtr);
      // A zero pointer becomes null; otherwise each get builds a new non-owning wrapper, so
      // disposing it frees nothing and two gets return different objects.
      ControlNodeMap ret = (cPtr == IntPtr.Zero) ? null : new ControlNodeMap(cPtr, false);
      return ret;
    } 
  }

  public PtpPortNodeMap ptpPorts {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_ptpPorts_set(swigCPtr, PtpPortNodeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_ptpPorts_get(swigCPtr);
      PtpPortNodeMap ret = (cPtr == IntPtr.Zero) ? null : new PtpPortNodeMap(cPtr, false);
      return ret;
    } 
  }

  public la.avdecc.entity.model.PtpInstanceNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_staticModel_set(swigCPtr, la.avdecc.entity.model.PtpInstanceNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.PtpInstanceNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpInstanceNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  public la.avdecc.entity.model.PtpInstanceNodeDynamicModel dynamicModel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.PtpInstanceNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_PtpInstanceNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.PtpInstanceNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.PtpInstanceNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates the native node for the given descriptor index and passes true, so this wrapper owns
  /// it and its Dispose deletes it.
  /// </summary>
  public PtpInstanceNode(ushort descriptorIndex) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_PtpInstanceNode(descriptorIndex), true) {
  }

}

}
