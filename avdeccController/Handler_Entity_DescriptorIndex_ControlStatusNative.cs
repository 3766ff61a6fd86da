/*
 * Wraps a native callback object that takes a controlled entity, a descriptor index and a control
 * status, so managed code can hold it, call it through P/Invoke and free it once. A wrapper either
 * owns the native object and deletes it on disposal, or only borrows it; swigRelease hands
 * ownership to a caller. A System.Action can be turned into one of these objects through the
 * managed Action handler, and an object converts back into an Action whose calls go to Invoke.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_DescriptorIndex_ControlStatusNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable during each
  /// P/Invoke call that uses it; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_DescriptorIndex_ControlStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_DescriptorIndex_ControlStatusNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the memory. Otherwise it clears the flag before Dispose,
  /// so Dispose only zeroes the handle and does not delete, and it returns the original pointer to
  /// the caller, who now owns it. A null argument yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_DescriptorIndex_ControlStatusNative obj) {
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

  ~Handler_Entity_DescriptorIndex_ControlStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock and zeroes the handle on the first pass, so a second Dispose, or the
  /// finalizer after Dispose, does nothing; the native delete happens only for owned objects.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_DescriptorIndex_ControlStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned lambda captures this wrapper, so the wrapper stays reachable for as long as the
  /// Action is held.
  /// </summary>
  public static implicit operator Action<la.avdecc.controller.ControlledEntity, ushort, la.avdecc.entity.LocalEntity.ControlStatus>(Handler_Entity_DescriptorIndex_ControlStatusNative instance) {
      return (la.avdecc.controller.ControlledEntity arg0, ushort arg1, la.avdecc.entity.LocalEntity.ControlStatus arg2) => instance.Invoke(arg0, arg1, arg2);
    }


  /// <summary>
  /// Wraps the delegate in the managed Action handler, wraps that handler in a temporary native
  /// wrapper through the constructor below, and passes that wrapper's pointer to the native
  /// constructor; the result is owned. An error the native layer records during construction is
  /// rethrown here.
  /// </summary>
  public Handler_Entity_DescriptorIndex_ControlStatusNative(System.Action<la.avdecc.controller.ControlledEntity, ushort, la.avdecc.entity.LocalEntity.ControlStatus> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_DescriptorIndex_ControlStatusNative__SWIG_0(getCPtr(new Handler_Entity_DescriptorIndex_ControlStatusNative(new Handler_Entity_DescriptorIndex_ControlStatus.Action(arg0)))), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The status enum crosses the boundary as its int value.
  /// </summary>
  public void Invoke(la.avdecc.controller.ControlledEntity listenerEntity, ushort listenerDescriptorIndex, la.avdecc.entity.LocalEntity.ControlStatus status) {
    avdeccControllerPINVOKE.Handler_Entity_DescriptorIndex_ControlStatusNative_Invoke(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(listenerEntity), listenerDescriptorIndex, (int)status);
  }

  public Handler_Entity_DescriptorIndex_ControlStatusNative(Handler_Entity_DescriptorIndex_ControlStatus in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_DescriptorIndex_ControlStatusNative__SWIG_1(Handler_Entity_DescriptorIndex_ControlStatus.getCPtr(in_)), true) {}
}
