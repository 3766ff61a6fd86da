/*
 * Wraps a native AVB interface node and exposes only its dynamic model. Dispose deletes through
 * this class's own pointer when the shared ownership flag is set and clears the flag and handle.
 * It then hands off to the base cleanup under the same lock.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

public class AvbInterfaceNode : EntityModelNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_AvbInterfaceNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInterfaceNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_AvbInterfaceNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AvbInterfaceNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_AvbInterfaceNode_dynamicModel_get(swigCPtr);
      // Null for a zero pointer; otherwise a wrapper built without ownership over the model the
      // node returns.
      la.avdecc.entity.model.AvbInterfaceNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AvbInterfaceNodeDynamicModel(cPtr, false);
      return ret;
    }
  }
}

}
