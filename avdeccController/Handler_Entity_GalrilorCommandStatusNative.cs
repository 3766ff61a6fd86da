/*
 * Wraps a native callback taking an entity and a GalrilorCommandStatus, holding its address and an
 * ownership flag. It can be built from a delegate via Handler_Entity_GalrilorCommandStatus.Action,
 * from a managed handler, or from a raw address. Invoke calls into the native object, and an
 * implicit conversion exposes the wrapper as an Action delegate.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_GalrilorCommandStatusNative : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose or the finalizer must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_GalrilorCommandStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_GalrilorCommandStatusNative obj) {
    // Null becomes a zero handle, which native calls see as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_GalrilorCommandStatusNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose forget the pointer without deleting
      // it, handing deletion to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_Entity_GalrilorCommandStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check together make disposal run its delete at most once, even against
    // the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_GalrilorCommandStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The lambda captures the wrapper and calls Invoke, keeping the native object alive while the
  /// delegate exists.
  /// </summary>
  public static implicit operator Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>(Handler_Entity_GalrilorCommandStatusNative instance) { return (la.avdecc.controller.ControlledEntity arg0, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg1) => { instance.Invoke(arg0, arg1); }; }

  /// <summary>
  /// The delegate goes through the managed Action subclass and its conversion to a native wrapper,
  /// whose address seeds the new owned native object.
  /// </summary>
  public Handler_Entity_GalrilorCommandStatusNative(Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatusNative__SWIG_0(getCPtr((Handler_Entity_GalrilorCommandStatusNative) new Handler_Entity_GalrilorCommandStatus.Action(arg0))), true) {
    // Errors raised on the native side surface here as a rethrown pending exception.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status) {
    // Status is passed as an int and a null entity as a zero pointer.
    avdeccControllerPINVOKE.Handler_Entity_GalrilorCommandStatusNative_Invoke(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(entity), (int)status);
  }

  /// <summary>
  /// Wraps the managed handler's native object; the new native object is owned by this wrapper.
  /// </summary>
  public Handler_Entity_GalrilorCommandStatusNative(Handler_Entity_GalrilorCommandStatus in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatusNative__SWIG_1(Handler_Entity_GalrilorCommandStatus.getCPtr(in_)), true) {
  }

}
