/*
 * Wraps a native handler object with the same callback shape as the abstract handler, so managed
 * code can invoke it and pass it around. It is built either from a System.Action, which is first
 * wrapped in the nested Action handler, or from an existing handler; both paths take their pointer
 * from avdeccPINVOKE and own it. Invoke converts each argument to its native pointer, and the
 * implicit conversion to System.Action returns a closure over Invoke.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call the native delete for swigCPtr.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative obj) {
    // A null wrapper yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative obj) {
    if (obj != null) {
      // Throws when the pointer is borrowed, since ownership cannot be handed on.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership before Dispose leaves the native object alive for the caller that
      // receives the pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so finalizer and explicit Dispose cannot overlap; the zero check makes repeats
    // harmless.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(swigCPtr);
        }
        // Reset even when not owned, so stale use passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, ConnectionFlags flags, la.avdecc.entity.LocalEntity.ControlStatus status) {
    // Null arguments become zero pointers via their getCPtr methods, and status travels as its int
    // value.
    avdeccPINVOKE.Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, ConnectionFlags.getCPtr(flags), (int)status);
    // Native failures are recorded as a pending exception and rethrown here after the call
    // returns.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative instance)
  {
     // The closure captures instance, so that wrapper stays reachable as long as the returned
     // delegate does.
     return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>((controller, talkerStream, listenerStream, connectionCount, flags, status) => {
         instance.Invoke(controller, talkerStream, listenerStream, connectionCount, flags, status);
     });
  }
  /// <summary>
  /// Trace: arg0 is wrapped in a new Action handler, that handler is converted to a Native wrapper
  /// through the handler constructor, and that wrapper's pointer is passed to the __SWIG_0 native
  /// constructor, whose result this object owns.
  /// </summary>
  public Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> arg0) : this(avdeccPINVOKE.new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative__SWIG_0(getCPtr((Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative)new Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.Action(arg0))), true) {
    // Rethrows any exception the native constructor left pending.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from an existing handler's pointer; a null handler passes a zero pointer.
  /// </summary>
  public Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus in_) : this(avdeccPINVOKE.new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative__SWIG_1(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus.getCPtr(in_)), true) {
  }

}
