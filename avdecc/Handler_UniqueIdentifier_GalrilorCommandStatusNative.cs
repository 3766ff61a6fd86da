/*
 * Wraps a native handler object taking a controller, an entity identifier and a
 * GalrilorCommandStatus, so managed code can call it. It is created from a System.Action via the
 * nested Action handler, or from an existing handler, and owns the pointer avdeccPINVOKE returns.
 * Invoke marshals arguments to pointers and rethrows pending native exceptions; an implicit
 * conversion yields a System.Action closure over Invoke.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatusNative : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatusNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatusNative obj) {
    if (obj != null) {
      // A borrowed pointer cannot be released, so this throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Prevents Dispose from deleting the pointer being returned to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guards against overlapping finalizer and explicit disposal.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status) {
    // Null controller or entityID becomes a zero pointer; status is passed as its int value.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatusNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status);
    // Rethrows any exception recorded during the native call.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>(Handler_UniqueIdentifier_GalrilorCommandStatusNative instance)
  {
     // Captures instance, keeping it reachable while the delegate is.
     return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>((controller, entityID, status) => {
         instance.Invoke(controller, entityID, status);
     });
  }
  /// <summary>
  /// The Action wrapper is converted to a Native wrapper first, and that wrapper's pointer is
  /// passed to the __SWIG_0 native constructor.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatusNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatusNative__SWIG_0(getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatusNative)new Handler_UniqueIdentifier_GalrilorCommandStatus.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null handler reaches native code as a zero pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatusNative(Handler_UniqueIdentifier_GalrilorCommandStatus in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatusNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus.getCPtr(in_)), true) {
  }

}
