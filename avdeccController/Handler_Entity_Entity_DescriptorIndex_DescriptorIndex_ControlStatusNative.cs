/*
 * Wraps a native callback object that takes talker and listener entities, their descriptor indexes
 * and a control status, so managed code can invoke it and control its lifetime. Ownership works as
 * in the other native wrappers: an owned object is deleted once on Dispose or finalization, and
 * swigRelease can pass ownership to a caller. Construction accepts a System.Action or a managed
 * handler, and the object converts back into a System.Action.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer and the ownership flag; nothing here validates a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed object. For an owned one it drops ownership first, so the following
  /// Dispose zeroes the handle without deleting, and it returns the pointer. A null argument gives
  /// a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative obj) {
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

  ~Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the first call deletes an owned native object and zeroes the handle. Later
  /// calls, including the finalizer, find the zero handle and skip.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The lambda holds this wrapper, so the wrapper lives as long as the returned Action and each
  /// call goes to Invoke.
  /// </summary>
  public static implicit operator Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, la.avdecc.entity.LocalEntity.ControlStatus>(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative instance) {
      return (la.avdecc.controller.ControlledEntity arg0, la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.LocalEntity.ControlStatus arg4) => instance.Invoke(arg0, arg1, arg2, arg3, arg4);
    }


  /// <summary>
  /// Builds a managed Action handler around the delegate and wraps it in a temporary native
  /// wrapper. That wrapper's pointer goes to the native constructor, and the new object is owned. A
  /// pending native exception is rethrown after construction.
  /// </summary>
  public Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, la.avdecc.entity.LocalEntity.ControlStatus> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative__SWIG_0(getCPtr(new Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(new Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus.Action(arg0)))), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both entities pass through ControlledEntity.getCPtr, and the status crosses as its int value.
  /// </summary>
  public void Invoke(la.avdecc.controller.ControlledEntity talkerEntity, la.avdecc.controller.ControlledEntity listenerEntity, ushort talkerDescriptorIndex, ushort listenerDescriptorIndex, la.avdecc.entity.LocalEntity.ControlStatus status) {
    avdeccControllerPINVOKE.Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative_Invoke(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(talkerEntity), la.avdecc.controller.ControlledEntity.getCPtr(listenerEntity), talkerDescriptorIndex, listenerDescriptorIndex, (int)status);
  }

  /// <summary>
  /// Used by the implicit conversion in the managed handler class; the new object is owned by this
  /// wrapper.
  /// </summary>
  public Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative__SWIG_1(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus.getCPtr(in_)), true) {}
}
