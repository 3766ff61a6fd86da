/*
 * Gives managed callers a native handler object that they can invoke with a controller, an entity
 * ID, a GalrilorCommandStatus, valid-counter flags and a descriptor counter array. Instances come
 * from a five-argument managed delegate or from the abstract handler, and they convert implicitly
 * into a delegate that calls Invoke. Every native call is followed by a check that rethrows any
 * exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative : IDisposable {
	/// <summary>
	/// Native handler pointer; zero after Dispose.
	/// </summary>
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative obj) {
    if (obj != null) {
      // Throws when the wrapper does not own the object, which includes a second release of the
      // same wrapper.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // An owned native object is deleted once; the pointer is zeroed whether or not the object
      // was owned.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, EntityCounterValidFlags, DescriptorCounterArray>(Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative instance) {
    // The delegate captures this instance, so the instance lives at least as long as the delegate
    // does.
    return (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, EntityCounterValidFlags arg3, DescriptorCounterArray arg4) => instance.Invoke(arg0, arg1, arg2, arg3, arg4);
  }

  /// <summary>
  /// The delegate becomes an Action handler. Handing that handler to this class's getCPtr triggers
  /// the handler-to-Native implicit conversion, which creates an intermediate wrapper through the
  /// constructor below. That wrapper's pointer is what the native constructor receives.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, EntityCounterValidFlags, DescriptorCounterArray> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters.Action(arg0))), true) {
    // Turns an error recorded by the native constructor into a managed exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, EntityCounterValidFlags validCounters, DescriptorCounterArray counters) {
    // The status is sent as its int value and each object argument as its native pointer.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, EntityCounterValidFlags.getCPtr(validCounters), DescriptorCounterArray.getCPtr(counters));
    // Exceptions raised during the native call are rethrown here, after the call returns.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native object around an existing handler's pointer, without taking ownership from
  /// that handler.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCounters.getCPtr(in_)), true) {
  }

}
