/*
 * Wraps a native handler object that takes a controller, entity ID, GalrilorCommandStatus,
 * configuration index, control index and ControlDescriptor, recording whether this wrapper owns
 * it. It is built from a managed Action, which is wrapped in the abstract handler's nested Action
 * class, or from an instance of that abstract handler, taking ownership either way. Invoke passes
 * the arguments to native code as pointers and an int, then rethrows any exception native code
 * left pending. Disposal deletes the native object only when owned, and at most once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the native pointer to this wrapper so the wrapper stays reachable for the
    // duration of a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative obj) {
    // Ownership moves to the caller: clearing the flag first lets Dispose zero the handle without
    // deleting, and a wrapper that never owned the object throws instead.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Runs under a lock on the instance; the handle is reset whether or not the object was owned,
    // so getCPtr on a disposed wrapper returns a zero pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,ushort,la.avdecc.entity.model.ControlDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative instance) {
    // Each call of the returned delegate goes through Invoke, and the captured wrapper stays
    // reachable as long as the delegate does.
    return new Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,ushort,la.avdecc.entity.model.ControlDescriptor>((la.avdecc.entity.controller.Interface arg0,la.avdecc.UniqueIdentifier entityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus status,ushort configurationIndex,ushort controlIndex,la.avdecc.entity.model.ControlDescriptor descriptor) => {instance.Invoke(arg0, entityID, status, configurationIndex, controlIndex, descriptor);});
  }

  /// <summary>
  /// The managed Action wrapper is passed to native code only as a pointer and is not stored in
  /// this class.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,ushort,la.avdecc.entity.model.ControlDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort controlIndex, la.avdecc.entity.model.ControlDescriptor descriptor) {
    // Reference arguments are passed as their native pointers and the status enum as its int
    // value.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, controlIndex, la.avdecc.entity.model.ControlDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes ownership of a new native object built from in_; unlike the Action constructor, no
  /// pending-exception check follows.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor.getCPtr(in_)), true) {
  }

}
