/*
 * Wraps a native clock source node and exposes its static and dynamic models. Each read returns
 * null for a zero native pointer, or else a fresh wrapper that is not marked as owner.
 * Construction and disposal follow the same layering as the other descriptor nodes.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

public class ClockSourceNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockSourceNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_ClockSourceNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockSourceNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so base.Dispose reads the same swigCMemOwn
  /// field as false and does not delete the object a second time. A repeated Dispose finds a zero
  /// handle and only forwards to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_ClockSourceNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.ClockSourceNodeStaticModel staticModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ClockSourceNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.ClockSourceNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockSourceNodeStaticModel(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.entity.model.ClockSourceNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_ClockSourceNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.ClockSourceNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.ClockSourceNodeDynamicModel(cPtr, false);
      return ret;
    }
  }
}

}
