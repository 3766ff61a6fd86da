/*
 * Wraps a native strings node. It exposes only the static model as a property, plus a constructor
 * that creates an owned native node from a descriptor index. Its handle, release and Dispose logic
 * follow the same pattern as the other node wrappers, keeping a private handle of its own beside
 * the base's.
 */
namespace la.avdecc.controller.model {
public class StringsNode : EntityModelNode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StringsNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::avdeccControllerPINVOKE.talvoto_controller_model_StringsNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StringsNode obj) {
    // Null maps to a zero handle instead of throwing, so native setters receive a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StringsNode obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over its pointer. Releasing a borrowed wrapper, such as
      // one returned by a property getter, throws.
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
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::avdeccControllerPINVOKE.delete_talvoto_controller_model_StringsNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.StringsNodeStaticModel staticModel {
    set {
      global::avdeccControllerPINVOKE.talvoto_controller_model_StringsNode_staticModel_set(swigCPtr, la.avdecc.entity.model.StringsNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_StringsNode_staticModel_get(swigCPtr);
      // The returned wrapper does not own the native model, so disposing it leaves the node's data
      // untouched.
      la.avdecc.entity.model.StringsNodeStaticModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.StringsNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true for ownership, so this wrapper deletes the native node on Dispose unless
  /// swigRelease is called first.
  /// </summary>
  public StringsNode(ushort descriptorIndex) : this(global::avdeccControllerPINVOKE.new_talvoto_controller_model_StringsNode(descriptorIndex), true) {
  }

}
}
