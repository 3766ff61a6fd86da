/*
 * Wraps a native timing node and exposes its static and dynamic models as properties that read and
 * write the native fields through P/Invoke calls. The constructor that takes a descriptor index
 * creates and owns a native node. The pointer constructor wraps an existing node with whatever
 * ownership it is given. Dispose deletes the native node only when it is owned, then passes
 * control to the base class.
 */
namespace la.avdecc.controller.model {
public class TimingNode : EntityModelNode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TimingNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::avdeccControllerPINVOKE.talvoto_controller_model_TimingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // This class keeps the pointer from before the upcast, while the base receives the upcast
    // pointer, so each level calls native functions with a pointer of its own type.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TimingNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(TimingNode obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or released. In that case the delete
      // is skipped and only the base cleanup runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::avdeccControllerPINVOKE.delete_talvoto_controller_model_TimingNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.TimingNodeStaticModel staticModel {
    set {
      // A null value is sent to native code as a zero handle through getCPtr.
      global::avdeccControllerPINVOKE.talvoto_controller_model_TimingNode_staticModel_set(swigCPtr, la.avdecc.entity.model.TimingNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_TimingNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.TimingNodeStaticModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.TimingNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  public la.avdecc.entity.model.TimingNodeDynamicModel dynamicModel {
    set {
      global::avdeccControllerPINVOKE.talvoto_controller_model_TimingNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.TimingNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_TimingNode_dynamicModel_get(swigCPtr);
      // A zero pointer from native code becomes null rather than a wrapper around nothing.
      la.avdecc.entity.model.TimingNodeDynamicModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.TimingNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// For example, new TimingNode(0) creates a native timing node for descriptor index 0, owned by
  /// this wrapper.
  /// </summary>
  public TimingNode(ushort descriptorIndex) : this(global::avdeccControllerPINVOKE.new_talvoto_controller_model_TimingNode(descriptorIndex), true) {
  }

}
}
