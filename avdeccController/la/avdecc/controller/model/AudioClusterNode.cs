/*
 * Wraps a native audio cluster node and exposes its static and dynamic models as wrappers over
 * pointers read from it. It shares the ownership flag with its base. Dispose deletes through this
 * class's own pointer before passing cleanup on to the base.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

public class AudioClusterNode : EntityModelNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while this class keeps the original
  /// for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioClusterNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_AudioClusterNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioClusterNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn belongs to the base, and clearing it before deletion means the base cleanup
        // that follows sees no ownership left.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_AudioClusterNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AudioClusterNodeStaticModel staticModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_AudioClusterNode_staticModel_get(swigCPtr);
      // A zero pointer becomes null; otherwise the model is wrapped without ownership.
      la.avdecc.entity.model.AudioClusterNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioClusterNodeStaticModel(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.entity.model.AudioClusterNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_AudioClusterNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.AudioClusterNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioClusterNodeDynamicModel(cPtr, false);
      return ret;
    }
  }
}

}
