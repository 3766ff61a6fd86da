/*
 * Wraps a native handler that takes a controller interface, an entity ID, an MVU command status
 * and a CalvetroInfo, and exposes it as a disposable managed object. The swigCMemOwn flag records
 * whether this wrapper owns the native memory. Dispose, the finalizer and swigRelease all go
 * through Dispose(bool), which deletes the native object only when it is owned and then zeroes the
 * handle. Both public constructors create a new native object that this wrapper owns. Invoke
 * forwards a call to native code, and an implicit conversion turns the wrapper into a
 * System.Action that calls Invoke.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being raised.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative obj) {
    if (obj != null) {
      // Ownership can only be handed over once, by a wrapper that holds it, so two callers never
      // both take the same pointer.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose skip the native delete and only zero this wrapper's
      // handle, so the caller now owns the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing a live, owned
    // handle and deleting it twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator System.Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.MvuCommandStatus,la.avdecc.entity.model.CalvetroInfo>(Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative instance) {
    System.Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.MvuCommandStatus,la.avdecc.entity.model.CalvetroInfo> rtn;
    rtn = (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.MvuCommandStatus arg2, la.avdecc.entity.model.CalvetroInfo arg3) => {
      // The lambda captures the wrapper, so the wrapper stays reachable while the Action is held.
      // If the wrapper is disposed first, the call passes a zero handle.
      instance.Invoke(arg0, arg1, arg2, arg3);
    };
    return rtn;
  }

  /// <summary>
  /// The managed delegate is wrapped in a
  /// Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo.Action, and the native constructor
  /// receives its pointer. This wrapper owns the native result.
  /// </summary>
  public Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative(System.Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.MvuCommandStatus,la.avdecc.entity.model.CalvetroInfo> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative__SWIG_0(getCPtr((Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo)new Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo.Action(arg0))), true) {
    // An error raised inside the native constructor is rethrown here, after the owned pointer has
    // already been stored.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.MvuCommandStatus status, la.avdecc.entity.model.CalvetroInfo info) {
    // The status enum crosses to native code as its int value.
    avdeccPINVOKE.Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, la.avdecc.entity.model.CalvetroInfo.getCPtr(info));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative(Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative__SWIG_1(Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfo.getCPtr(in_)), true) {
  }

}
