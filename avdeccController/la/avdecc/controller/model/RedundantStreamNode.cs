/*
 * Wraps a native redundant stream node, which holds a virtual name, a set of redundant stream
 * indexes and a primary stream index, all read and written through native calls. The input and
 * output redundant stream wrappers derive from it, and each of them repeats the same ownership and
 * dispose pattern for its own pointer.
 */
namespace la.avdecc.controller.model {

using System;
using System.Runtime.InteropServices;
using la.avdecc;

public class RedundantStreamNode : VirtualNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// Stores the pointer as this type, and hands the upcast pointer and the ownership flag to the
  /// base.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RedundantStreamNode(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RedundantStreamNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller; the wrapper is left disposed with a zero handle. A
  /// wrapper without ownership throws instead of returning.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef swigRelease(RedundantStreamNode obj) {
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
  /// Clearing swigCMemOwn before the delete call means a second pass cannot delete again; the
  /// handle is then zeroed and the base disposes as well.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_RedundantStreamNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public la.avdecc.entity.model.AvdeccFixedString virtualName {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamNode_virtualName_set(swigCPtr, la.avdecc.entity.model.AvdeccFixedString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamNode_virtualName_get(swigCPtr);
      // Returns null for a zero pointer; otherwise a fresh non-owning wrapper, so disposing the
      // result leaves the node's name untouched.
      la.avdecc.entity.model.AvdeccFixedString ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

  public RedundantStreamIndexSet redundantStreams {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamNode_redundantStreams_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamNode_redundantStreams_get(swigCPtr);
      // The set comes back as a new non-owning wrapper on each get, so changes made through it go
      // straight to the native object and are not a copy.
      RedundantStreamIndexSet ret = (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A plain ushort passed by value across the native boundary, with no wrapper or ownership
  /// involved.
  /// </summary>
  public ushort primaryStreamIndex {
    set {
      avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamNode_primaryStreamIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccControllerPINVOKE.talvoto_controller_model_RedundantStreamNode_primaryStreamIndex_get(swigCPtr);
      return ret;
    } 
  }

}

}
