/*
 * Wraps a native six-argument handler by pointer. Managed code can call it with a controller,
 * entity ID, status, clock domain index, valid-counter flags and counter array, turn it into an
 * Action delegate, or build one from a managed callback. All members share the native pointer and
 * an ownership flag: Dispose deletes the native object only while the flag is set, and swigRelease
 * clears the flag so the pointer can pass to a new owner. Every native call is followed by a check
 * that rethrows an exception recorded during that call.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative : IDisposable {
  /// <summary>
  /// The HandleRef names this wrapper as owner, so the wrapper is not collected while a native call
  /// is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether disposal deletes the native object. The constructor argument sets it, and deletion or
  /// release clears it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero pointer, so native code receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative obj) {
    if (obj != null) {
      // A wrapper that only borrows its pointer cannot give ownership away.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Once the flag is cleared, Dispose only zeroes this wrapper's pointer, and ptr still refers
      // to the live native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization.
  /// It still deletes an owned native object.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the flag inside the lock before the delete means the native object is deleted
        // once, even if Dispose and the finalizer race.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(swigCPtr);
        }
        // Zeroing the pointer turns later Dispose calls into no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The lambda captures this wrapper, keeping it alive with the delegate, and forwards all six
  /// arguments to Invoke.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray>(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative instance) {
    return (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ClockDomainCounterValidFlags arg4, DescriptorCounterArray arg5) => {
      instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    };
  }

  /// <summary>
  /// The callback is wrapped in the managed handler's nested Action class. The Action's implicit
  /// conversion builds a temporary wrapper of this type through the handler constructor below, and
  /// that wrapper's pointer goes to the native constructor. The new wrapper owns the native result.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters.Action(arg0))), true) {
    // Rethrows any exception stored while the native constructor ran.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort clockDomainIndex, ClockDomainCounterValidFlags validCounters, DescriptorCounterArray counters) {
    // The status is passed as its int value and the clock domain index as a ushort. Each object
    // argument is passed as its native pointer, which is zero when the argument is null.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, clockDomainIndex, ClockDomainCounterValidFlags.getCPtr(validCounters), DescriptorCounterArray.getCPtr(counters));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the managed handler's own native pointer to the native constructor, or a zero pointer
  /// for a null handler, and owns the result.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters.getCPtr(in_)), true) {
  }

}
