/*
 * Wraps a native output stream port node. On top of the StreamPortNode wrapper it adds only a
 * constructor that creates the native node from a descriptor index, plus its own handle, release
 * and Dispose logic.
 */
namespace la.avdecc.controller.model {
public class StreamPortOutputNode : StreamPortNode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamPortOutputNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::avdeccControllerPINVOKE.talvoto_controller_model_StreamPortOutputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamPortOutputNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamPortOutputNode obj) {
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
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is inherited and is cleared before the delete, so the base class
          // also sees it as cleared when base.Dispose runs below.
          swigCMemOwn = false;
          global::avdeccControllerPINVOKE.delete_talvoto_controller_model_StreamPortOutputNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native node and owns it. For example, passing 2 builds a node for descriptor
  /// index 2, which Dispose will delete.
  /// </summary>
  public StreamPortOutputNode(ushort descriptorIndex) : this(global::avdeccControllerPINVOKE.new_talvoto_controller_model_StreamPortOutputNode(descriptorIndex), true) {
  }

}
}
