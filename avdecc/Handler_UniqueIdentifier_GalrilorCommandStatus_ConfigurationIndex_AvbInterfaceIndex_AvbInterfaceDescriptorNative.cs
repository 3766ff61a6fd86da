/*
 * Wraps a native handler object that takes a controller, an entity ID, a GalrilorCommandStatus, a
 * configuration index, an AVB interface index and an AvbInterfaceDescriptor. It is built either
 * from a managed Action or from a handler subclass. swigCPtr holds the native pointer, and
 * swigCMemOwn decides whether Dispose(bool) deletes it. Dispose, the finalizer and swigRelease all
 * converge there, and deletion happens at most once. Invoke forwards the call to native code and
 * rethrows any exception recorded by avdeccPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative obj) {
    // A null wrapper gives a zero HandleRef, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative obj) {
    if (obj != null) {
      // Ownership can only be handed on by a wrapper that holds it. Otherwise the caller would
      // receive a pointer it must not delete.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose leaves the native object alive and only zeroes this
      // wrapper's pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative() {
    // The disposing argument is ignored, so finalization deletes the native object just as Dispose
    // does.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal with other callers, and once the handle is zero any later call
    // does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> (Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative instance) {
    // The returned delegate captures the instance, which keeps the wrapper reachable for as long
    // as the delegate is.
    return (arg0, arg1, arg2, arg3, arg4, arg5) => {instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5); return; };
  }

  /// <summary>
  /// The callback is wrapped in a handler Action. That Action is implicitly converted through the
  /// handler's conversion operator into a temporary Native wrapper, and the temporary's pointer is
  /// what the native constructor receives.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvbInterfaceDescriptor descriptor) {
    // The enum status is sent as an int. The two ushort indices pass through unchanged.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, avbInterfaceIndex, la.avdecc.entity.model.AvbInterfaceDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object from the handler's native pointer, owned by this wrapper. The handler
  /// object itself is not disposed here.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor.getCPtr(in_)), true) {
  }

}
