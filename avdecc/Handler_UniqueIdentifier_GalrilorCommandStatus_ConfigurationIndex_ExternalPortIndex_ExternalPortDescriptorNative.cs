/*
 * Wraps a native handler object in a HandleRef plus an ownership flag, so managed code can call it
 * with a controller, entity ID, status, configuration index, external port index and external port
 * descriptor. Instances come from a raw pointer, from a System.Action routed through the managed
 * handler's nested Action type, or from a managed handler. The last two create a native object
 * that this wrapper owns. Dispose, the finalizer and swigRelease all end in Dispose(bool), which
 * deletes the native object only while ownership is held.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative : IDisposable {
  /// <summary>
  /// Native pointer. HandleRef keeps this wrapper reachable for the duration of a native call that
  /// receives it. It is zeroed once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared before
  /// deletion and by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative obj) {
    if (obj != null) {
      // Ownership can be handed off only once. A non-owning wrapper throws instead of returning a
      // pointer that another party may delete.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes swigCPtr. Because the flag is cleared first,
      // Dispose drops the handle without deleting, and the caller receives the only live pointer.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose with swigRelease or the finalizer. A second call
    // sees a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path can delete the same
          // native object twice.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative instance) {
    // The delegate captures this wrapper, which keeps it alive while the delegate is referenced.
    // Each call forwards to Invoke.
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.ExternalPortDescriptor arg5) => { instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5); });
  }

  /// <summary>
  /// arg0 is wrapped in the managed handler's nested Action type and converted to this Native type.
  /// That object's pointer is passed to the native constructor, and the resulting object is owned
  /// here (true).
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_0(getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative)new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.Action(arg0))), true) {
    // Errors raised on the native side are held as a pending exception and rethrown here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort externalPortIndex, la.avdecc.entity.model.ExternalPortDescriptor descriptor) {
    // Each object argument becomes its native pointer through getCPtr, which is zero for null. The
    // status enum is passed as an int, and both ushort indices pass unchanged.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, externalPortIndex, la.avdecc.entity.model.ExternalPortDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps an existing managed handler in a new native object that this wrapper owns.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.getCPtr(in_)), true) {
  }

}
