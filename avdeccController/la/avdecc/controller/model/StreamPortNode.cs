/*
 * Wraps a native stream port node in a managed class, and each property reads or writes one field
 * of the native object through a P/Invoke call. The constructor passes an upcast pointer to the
 * EntityModelNode base and keeps the original pointer in its own handle, so each level of the
 * hierarchy holds a pointer of its own type. Whether Dispose frees the native object depends on
 * the inherited ownership flag. swigRelease can clear that flag to hand the pointer over to native
 * code.
 */
namespace la.avdecc.controller.model {
public class StreamPortNode : EntityModelNode {
  /// <summary>
  /// Handle to the native object as this type. Because it is private, subclasses declare their own
  /// handle and base classes keep theirs. Dispose zeroes it, and that is how later Dispose calls
  /// know to skip the delete.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamPortNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the wrapper to the pointer, so the wrapper is not collected while a native
    // call that uses the handle is still running.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamPortNode obj) {
    // A null wrapper maps to a zero handle, so passing null to a native setter sends a null
    // pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamPortNode obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this local copy keeps the pointer after the Dispose call below
      // zeroes the field.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so that Dispose skips the native delete, and the caller
      // receives a live pointer that it now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing a non-zero handle and deleting
    // the native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::avdeccControllerPINVOKE.delete_talvoto_controller_model_StreamPortNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public global::AudioClusterNodeMap audioClusters {
    set {
      global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_audioClusters_set(swigCPtr, global::AudioClusterNodeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_audioClusters_get(swigCPtr);
      // Getters wrap the native pointer with ownership false, so disposing the returned map does
      // not free it. A zero pointer comes back as null.
      global::AudioClusterNodeMap ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::AudioClusterNodeMap(cPtr, false);
      return ret;
    } 
  }

  public global::AudioMapNodeMap audioMaps {
    set {
      global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_audioMaps_set(swigCPtr, global::AudioMapNodeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_audioMaps_get(swigCPtr);
      global::AudioMapNodeMap ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::AudioMapNodeMap(cPtr, false);
      return ret;
    } 
  }

  public global::ControlNodeMap controls {
    set {
      global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_controls_set(swigCPtr, global::ControlNodeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_controls_get(swigCPtr);
      global::ControlNodeMap ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::ControlNodeMap(cPtr, false);
      return ret;
    } 
  }

  public la.avdecc.entity.model.StreamPortNodeStaticModel staticModel {
    set {
      global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_staticModel_set(swigCPtr, la.avdecc.entity.model.StreamPortNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_staticModel_get(swigCPtr);
      la.avdecc.entity.model.StreamPortNodeStaticModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamPortNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  public la.avdecc.entity.model.StreamPortNodeDynamicModel dynamicModel {
    set {
      global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_dynamicModel_set(swigCPtr, la.avdecc.entity.model.StreamPortNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortNode_dynamicModel_get(swigCPtr);
      la.avdecc.entity.model.StreamPortNodeDynamicModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamPortNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

}
}
