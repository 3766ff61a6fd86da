/*
 * Wraps a native callback object that takes a ControlledEntity and an AaCommandStatus, keeping its
 * pointer in a HandleRef and a flag for whether this wrapper must delete it. It can be built from
 * a managed delegate or from a Handler_Entity_AaCommandStatus. It can also be turned back into a
 * delegate whose calls go through the native Invoke. Dispose, the finalizer and swigRelease share
 * the pointer and the flag under a lock on the instance, so the native object is deleted at most
 * once.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_AaCommandStatusNative : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_AaCommandStatusNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, Dispose only forgets the pointer and never deletes the native
    // object.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_AaCommandStatusNative obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_AaCommandStatusNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Handler_Entity_AaCommandStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_AaCommandStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static implicit operator System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.AaCommandStatus>(Handler_Entity_AaCommandStatusNative instance)
  {
      // The lambda keeps a reference to instance, so each call of the returned delegate runs
      // Invoke on that same native object.
      return (arg0, arg1) => instance.Invoke(arg0, arg1);
  }

  /// <summary>
  /// The delegate is first wrapped in a Handler_Entity_AaCommandStatus.Action. The implicit cast
  /// turns that into a second native wrapper, whose pointer is passed to the native constructor;
  /// the resulting object is owned by this wrapper.
  /// </summary>
  public Handler_Entity_AaCommandStatusNative(System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.AaCommandStatus> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_AaCommandStatusNative__SWIG_0(getCPtr((Handler_Entity_AaCommandStatusNative)new Handler_Entity_AaCommandStatus.Action(arg0))), true) {
    // A pending exception recorded by the native call is rethrown here, after the pointer has
    // already been stored by the chained constructor.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.AaCommandStatus status) {
    avdeccControllerPINVOKE.Handler_Entity_AaCommandStatusNative_Invoke(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(entity), (int)status);
  }

  public Handler_Entity_AaCommandStatusNative(Handler_Entity_AaCommandStatus in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_AaCommandStatusNative__SWIG_1(Handler_Entity_AaCommandStatus.getCPtr(in_)), true) {
  }

}
