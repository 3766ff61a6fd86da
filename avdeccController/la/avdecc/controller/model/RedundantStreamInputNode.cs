/*
 * Wraps a native redundant stream input node that adds no members of its own; it carries only the
 * ownership and disposal logic for its own pointer, so everything else is reached through its base
 * type.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class RedundantStreamInputNode : RedundantStreamNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base with the ownership flag, and the derived pointer stays in
  /// swigCPtr for delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RedundantStreamInputNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamInputNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RedundantStreamInputNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership to the caller: the flag is cleared first, so the Dispose that follows
  /// zeroes the handle but leaves the native node alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(RedundantStreamInputNode obj) {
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
  /// Deletes the node only while it is owned, then clears the handle and always chains to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_RedundantStreamInputNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an owned native node from a uint descriptor index.
  /// </summary>
  public RedundantStreamInputNode(uint descriptorIndex) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_RedundantStreamInputNode(descriptorIndex), true) {
  }

}

}
