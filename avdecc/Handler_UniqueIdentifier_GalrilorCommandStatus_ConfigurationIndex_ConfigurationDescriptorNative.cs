/*
 * Wraps a native handler object that takes a controller, entity ID, GalrilorCommandStatus,
 * configuration index and ConfigurationDescriptor, holding its pointer in a HandleRef plus a flag
 * saying whether this wrapper owns it. An instance is built either from a managed Action, which is
 * first wrapped in
 * Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor.Action,
 * or from an existing handler of that type, and both constructors take ownership. Invoke converts
 * each argument to a native pointer or int and calls the native side. The implicit conversion lets
 * the wrapper be used wherever the matching Action is expected, and Dispose or the finalizer
 * deletes the native object at most once, and only when owned.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, Dispose only clears the stored pointer and never deletes the
    // native object.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null handler instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative obj) {
    // Hands ownership to the caller: the flag is cleared before Dispose, so Dispose zeroes the
    // stored handle without deleting, and the returned HandleRef is the only one still pointing at
    // the object; a wrapper that does not own its object throws instead.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle check makes repeated Dispose calls, including the finalizer after an
    // explicit Dispose, do nothing, and the flag is cleared before the native delete so the delete
    // cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,la.avdecc.entity.model.ConfigurationDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative instance) {
    // Each conversion creates a new lambda capturing this instance, which keeps the wrapper
    // reachable for as long as the delegate is referenced.
    return new Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,la.avdecc.entity.model.ConfigurationDescriptor>((la.avdecc.entity.controller.Interface arg0,la.avdecc.UniqueIdentifier entityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus status,ushort configurationIndex,la.avdecc.entity.model.ConfigurationDescriptor descriptor) => {instance.Invoke(arg0, entityID, status, configurationIndex, descriptor);});
  }

  /// <summary>
  /// The pending-exception check rethrows any error that native code recorded while constructing
  /// the object.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,la.avdecc.entity.model.ConfigurationDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, la.avdecc.entity.model.ConfigurationDescriptor descriptor) {
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, la.avdecc.entity.model.ConfigurationDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptor.getCPtr(in_)), true) {
  }

}
