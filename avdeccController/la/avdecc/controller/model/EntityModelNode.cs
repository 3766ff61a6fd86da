/*
 * The middle layer between Node and the descriptor node classes. It keeps its own view of the
 * native pointer and reads the descriptor index straight from the native object.
 */
namespace la.avdecc.controller.model {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A node that stands for one descriptor of the entity model; descriptorIndex is that descriptor's index.
/// </summary>
public class EntityModelNode : Node {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public EntityModelNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_EntityModelNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EntityModelNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this layer releases or clears its handle, Node.Dispose sees swigCMemOwn already false
  /// when a derived class has deleted the object, so it only zeroes its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_EntityModelNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Read from native code on each access as a plain 16-bit value, between 0 and 65535; no wrapper
  /// or ownership is involved.
  /// </summary>
  public ushort descriptorIndex {
    get {
      ushort ret = avdeccControllerPINVOKE.talvoto_controller_model_EntityModelNode_descriptorIndex_get(swigCPtr);
      return ret;
    }
  }
}

}
