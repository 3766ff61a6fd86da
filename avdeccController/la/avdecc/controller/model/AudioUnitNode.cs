/*
 * Wraps a native audio unit node and exposes its static and dynamic models, plus two maps of
 * stream port input and output nodes. Each of these is read from the native node on every property
 * access. Construction hands the upcast pointer to the base. Dispose deletes through this class's
 * pointer when owned, then defers to the base.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

public class AudioUnitNode : EntityModelNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeping the unconverted pointer lets the getters below call native functions for this exact
  /// node type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioUnitNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_AudioUnitNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioUnitNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is checked and cleared under the lock, so only one of several concurrent
        // Dispose calls reaches the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_AudioUnitNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AudioUnitNodeStaticModel staticModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_AudioUnitNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.AudioUnitNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioUnitNodeStaticModel(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.entity.model.AudioUnitNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_AudioUnitNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.AudioUnitNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AudioUnitNodeDynamicModel(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Each access calls the native getter and builds a new non-owning map wrapper; a zero pointer
  /// yields null.
  /// </summary>
  public global::StreamPortInputNodeMap streamPortInputs {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_AudioUnitNode_streamPortInputs_get(swigCPtr);
      global::StreamPortInputNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::StreamPortInputNodeMap(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Follows the same pattern as streamPortInputs, for the output side.
  /// </summary>
  public global::StreamPortOutputNodeMap streamPortOutputs {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_AudioUnitNode_streamPortOutputs_get(swigCPtr);
      global::StreamPortOutputNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::StreamPortOutputNodeMap(cPtr, false);
      return ret;
    }
  }
}

}
