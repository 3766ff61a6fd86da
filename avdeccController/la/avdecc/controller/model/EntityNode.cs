/*
 * Wraps a native entity node and exposes its static model, its dynamic model and the map of its
 * configuration nodes. Each getter returns null for a zero native pointer, or else a new wrapper
 * that is not marked as owner. Construction and disposal follow the same layering as the other
 * classes derived from EntityModelNode.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

public class EntityNode : EntityModelNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public EntityNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_EntityNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EntityNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes only through the EntityNode delete call and clears ownership first, so the
  /// EntityModelNode and Node layers skip their own deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_EntityNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.EntityNodeStaticModel staticModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_EntityNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.EntityNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.EntityNodeStaticModel(cPtr, false);
      return ret;
    }
  }

  public la.avdecc.entity.model.EntityNodeDynamicModel dynamicModel {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_EntityNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.EntityNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.EntityNodeDynamicModel(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Each read builds a new ConfigurationNodeMap wrapper from the native getter. A zero pointer
  /// yields null, so callers must check for null before they use the map.
  /// </summary>
  public global::ConfigurationNodeMap configurations {
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_EntityNode_configurations_get(swigCPtr);
      global::ConfigurationNodeMap ret = (cPtr == IntPtr.Zero) ? null : new global::ConfigurationNodeMap(cPtr, false);
      return ret;
    }
  }
}

}
