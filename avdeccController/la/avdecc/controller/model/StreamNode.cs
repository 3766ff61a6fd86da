/*
 * Wraps a native stream node with a static model and an isRedundant flag, read and written through
 * native calls. The input and output stream wrappers derive from it, each keeping its own pointer
 * while this class keeps the one it uses for these properties.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class StreamNode : EntityModelNode {
  /// <summary>
  /// This class's pointer, separate from the derived classes' pointers and from the pointer the
  /// entity-model base holds.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, together with the ownership flag
  /// that Dispose tests.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_StreamNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when not owned; otherwise clears ownership, disposes, and returns the still-valid
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(StreamNode obj) {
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
  /// Reached from derived Dispose calls after they have already cleared the shared flag, so in that
  /// path the check finds nothing owned here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_StreamNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.StreamNodeStaticModel staticModel {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_StreamNode_staticModel_set(swigCPtr, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_StreamNode_staticModel_get(swigCPtr);
      // Null for a zero pointer, otherwise a new wrapper on each get that never frees the model.
      la.avdecc.entity.model.StreamNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A bool copied across the native boundary on each read and each write.
  /// </summary>
  public bool isRedundant {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_StreamNode_isRedundant_set(swigCPtr, value);
    } 
    get {
      bool ret = avdeccControllerPINVOKE.talvoto_controller_model_StreamNode_isRedundant_get(swigCPtr);
      return ret;
    } 
  }

}

}
