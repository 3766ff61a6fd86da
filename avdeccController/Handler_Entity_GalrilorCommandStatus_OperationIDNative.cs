/*
 * Wraps a native callback taking an entity, a GalrilorCommandStatus and a ushort operation ID,
 * holding its address and whether this wrapper owns it. It can be built from a delegate via
 * Handler_Entity_GalrilorCommandStatus_OperationID.Action, from a managed handler, or from a raw
 * address. Invoke forwards to the native object, and an implicit conversion turns the wrapper into
 * an Action delegate.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_GalrilorCommandStatus_OperationIDNative : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native object; borrowed wrappers only forget
  /// their pointer.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_GalrilorCommandStatus_OperationIDNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_GalrilorCommandStatus_OperationIDNative obj) {
    // A null wrapper yields a zero handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_GalrilorCommandStatus_OperationIDNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Giving up ownership before Dispose leaves the native object alive for the caller, who now
      // must delete it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_Entity_GalrilorCommandStatus_OperationIDNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking and then checking for a zero handle makes disposal idempotent across threads and the
    // finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_GalrilorCommandStatus_OperationIDNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The captured wrapper stays alive as long as the returned delegate, and each call goes through
  /// Invoke.
  /// </summary>
  public static implicit operator Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>(Handler_Entity_GalrilorCommandStatus_OperationIDNative instance) { return (la.avdecc.controller.ControlledEntity arg0, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg1, ushort arg2) => { instance.Invoke(arg0, arg1, arg2); }; }

  /// <summary>
  /// The delegate is wrapped in the managed Action subclass, converted to a native wrapper, and
  /// that address seeds an owned native object.
  /// </summary>
  public Handler_Entity_GalrilorCommandStatus_OperationIDNative(Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatus_OperationIDNative__SWIG_0(getCPtr((Handler_Entity_GalrilorCommandStatus_OperationIDNative) new Handler_Entity_GalrilorCommandStatus_OperationID.Action(arg0))), true) {
    // A pending native-side exception is rethrown here.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort operationID) {
    // Status crosses as an int, a null entity as a zero pointer, and the operation ID as is.
    avdeccControllerPINVOKE.Handler_Entity_GalrilorCommandStatus_OperationIDNative_Invoke(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(entity), (int)status, operationID);
  }

  /// <summary>
  /// Wraps the managed handler's native counterpart in a new native object owned by this wrapper.
  /// </summary>
  public Handler_Entity_GalrilorCommandStatus_OperationIDNative(Handler_Entity_GalrilorCommandStatus_OperationID in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatus_OperationIDNative__SWIG_1(Handler_Entity_GalrilorCommandStatus_OperationID.getCPtr(in_)), true) {
  }

}
