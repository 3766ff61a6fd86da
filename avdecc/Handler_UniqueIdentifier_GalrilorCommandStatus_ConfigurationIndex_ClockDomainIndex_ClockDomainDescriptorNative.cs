/*
 * Wraps a native handler object in a managed IDisposable so a six-argument callback (controller,
 * entity ID, status, configuration index, clock domain index, descriptor) can pass between C# and
 * native code. An instance is built from a plain System.Action, which is first wrapped in the
 * handler's nested Action class, or from an existing managed handler; both public constructors
 * make this wrapper own the new native object. Invoke turns each argument into a pointer or int,
 * calls through avdeccPINVOKE, and rethrows any exception the native call left pending. Dispose or
 * the finalizer clears the pointer, deleting the native object only if it is owned.
 */
using System;
using System.Runtime.InteropServices;
using la.avdecc.controller;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative : IDisposable {
  /// <summary>
  /// The HandleRef names this wrapper as its owner, so the wrapper cannot be collected during a
  /// P/Invoke call that uses the pointer; it is reset to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal must delete the native object; cleared before deletion or by swigRelease,
  /// so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // A zero cPtr is accepted as is, and Dispose then does nothing for it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the C#
    // side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its pointer; a borrowed one throws here rather than
      // handing out ownership it does not have.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting, and
      // the returned pointer now belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer or with a second Dispose; once
    // the handle is zero, later calls find nothing to do.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(swigCPtr);
        }
        // Zeroed even for a borrowed pointer, so a later Invoke passes a null pointer to native
        // code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockDomainDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative instance) {
    // The lambda captures this wrapper, so the returned delegate keeps it reachable for as long as
    // the delegate itself is.
    return (arg0, arg1, arg2, arg3, arg4, arg5) => instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
  }


  /// <summary>
  /// arg0 is wrapped in the handler's nested Action class, and that object's native pointer goes to
  /// the SWIG_0 constructor; the wrapper made here owns the result.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockDomainDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor.Action(arg0))), true) {
    // A native error is stored as a pending exception during the call and is rethrown here as a C#
    // exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort clockDomainIndex, la.avdecc.entity.model.ClockDomainDescriptor descriptor) {
    // The status enum travels as its int value, and each getCPtr turns a null argument into a zero
    // pointer.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, clockDomainIndex, la.avdecc.entity.model.ClockDomainDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps an existing managed handler, such as an Action instance, by passing its native pointer
  /// to the SWIG_1 constructor.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptor.getCPtr(in_)), true) {
  }

}
