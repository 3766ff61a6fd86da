/*
 * Wraps a native callback object that takes a controlled entity, an AaCommandStatus and a memory
 * buffer. It holds the native address in a HandleRef, plus a flag saying whether this wrapper must
 * delete that object. An instance can come from a raw address, from a managed delegate routed
 * through the managed handler's Action subclass, or from a managed handler. Invoke forwards
 * arguments to the native object, and the implicit conversion lets the wrapper stand in for an
 * Action delegate.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative : IDisposable {
  /// <summary>
  /// Native address; it is reset to zero once disposed, which is how a second Dispose sees there is
  /// nothing left to do.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the caller
      // receives a still-live pointer it must delete itself.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps a Dispose racing with the finalizer or another thread from
    // deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative(swigCPtr);
        }
        // A non-owning wrapper drops its handle here too, leaving deletion to whoever owns the
        // native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The lambda captures the wrapper, so the delegate keeps it and its native object alive; each
  /// call goes through Invoke.
  /// </summary>
  public static implicit operator Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.AaCommandStatus, la.avdecc.MemoryBuffer>(Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative instance) { return (la.avdecc.controller.ControlledEntity arg0, la.avdecc.entity.LocalEntity.AaCommandStatus arg1, la.avdecc.MemoryBuffer arg2) => { instance.Invoke(arg0, arg1, arg2); }; }

  /// <summary>
  /// The delegate is wrapped in the managed handler's Action subclass, cast to a native wrapper
  /// through that type's conversion, and its address is passed to the native constructor; the
  /// result is owned.
  /// </summary>
  public Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative (Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.AaCommandStatus, la.avdecc.MemoryBuffer> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative__SWIG_0(getCPtr((Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative) new Handler_Entity_AaCommandStatus_DeviceMemoryBuffer.Action(arg0))), true) {
    // Native-side errors are stored as a pending exception instead of crossing the boundary, and
    // are rethrown here.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.AaCommandStatus status, la.avdecc.MemoryBuffer memoryBuffer) {
    // The status enum is passed as an int, and a null entity or buffer becomes a zero pointer
    // through getCPtr.
    avdeccControllerPINVOKE.Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative_Invoke(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(entity), (int)status, la.avdecc.MemoryBuffer.getCPtr(memoryBuffer));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative(Handler_Entity_AaCommandStatus_DeviceMemoryBuffer in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_AaCommandStatus_DeviceMemoryBufferNative__SWIG_1(Handler_Entity_AaCommandStatus_DeviceMemoryBuffer.getCPtr(in_)), true) {
  }

}
