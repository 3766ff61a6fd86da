/*
 * Wraps a native clock domain node of the controller's entity model and exposes three parts as C#
 * objects: its static model, its dynamic model and its media clock chain. The constructor gives
 * the base classes an upcast pointer and keeps the original one here. Dispose deletes the native
 * object at most once, through this type's own delete call, and then passes down the chain. Each
 * property read calls the native getter again and builds a new wrapper that is not marked as
 * owning what it points to.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

public class ClockDomainNode : EntityModelNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// EntityModelNode and Node receive the pointer converted by the native upcast call, while
  /// swigCPtr keeps the unconverted one; cMemoryOwn ends up in Node's shared swigCMemOwn field.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockDomainNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_ClockDomainNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockDomainNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_ClockDomainNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.ClockDomainNodeStaticModel staticModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ClockDomainNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.ClockDomainNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockDomainNodeStaticModel(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.entity.model.ClockDomainNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ClockDomainNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.ClockDomainNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockDomainNodeDynamicModel(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.controller.model.MediaClockChainDeque mediaClockChain {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ClockDomainNode_mediaClockChain_get(swigCPtr);
      la.avdecc.controller.model.MediaClockChainDeque ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.controller.model.MediaClockChainDeque(cPtr, false);
      return ret;
    }
  }
}

}
