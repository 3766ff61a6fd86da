/*
 * Wraps a native handler object that can be invoked from managed code. It is built either from a
 * System.Action, which is first adapted through Handler...Action, or from an existing handler, and
 * in both cases it owns the native object it creates. Invoke turns the managed arguments into
 * pointers and ints, calls native code and rethrows any exception the native side left pending. An
 * implicit conversion turns an instance back into a System.Action that forwards to Invoke.
 * Disposal follows the same ownership rules as the handler class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this object does not own the native object; otherwise it clears ownership before
  /// Dispose, so the returned pointer is not deleted here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative obj) {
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

  ~Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero pointer makes repeated calls do nothing, and the ownership flag is cleared before the
  /// delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The lambda captures the instance, keeping it reachable while the delegate lives; if the
  /// instance is null, calling the delegate throws NullReferenceException.
  /// </summary>
  public static implicit operator System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, ushort, la.avdecc.entity.model.DefaultMediaClockReferencePriority, la.avdecc.entity.model.MediaClockReferenceInfo> (Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative instance) {
    return (controller, entityID, status, clockDomainIndex, defaultPriority, mcrInfo) => {
      instance.Invoke(controller, entityID, status, clockDomainIndex, defaultPriority, mcrInfo);
    };
  }

  /// <summary>
  /// The new Action goes through the handler's implicit conversion to an intermediate Native
  /// object, and that object's pointer is passed to the native constructor; afterwards any error
  /// raised natively is rethrown.
  /// </summary>
  public Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, ushort, la.avdecc.entity.model.DefaultMediaClockReferencePriority, la.avdecc.entity.model.MediaClockReferenceInfo> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative__SWIG_0(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative.getCPtr(new Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null wrapper arguments become zero pointers through getCPtr, and the two enums are passed as
  /// their int values.
  /// </summary>
  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.MvuCommandStatus status, ushort clockDomainIndex, la.avdecc.entity.model.DefaultMediaClockReferencePriority defaultPriority, la.avdecc.entity.model.MediaClockReferenceInfo mcrInfo) {
    avdeccPINVOKE.Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, clockDomainIndex, (int)defaultPriority, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(mcrInfo));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null handler passes a zero pointer; unlike the other constructor, this one does not check
  /// for a pending native exception.
  /// </summary>
  public Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative__SWIG_1(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo.getCPtr(in_)), true) {
  }

}
