/*
 * Wraps a native handler object that takes a controller, an entity ID, a GalrilorCommandStatus, a
 * configuration index, an audio unit index and an AudioUnitDescriptor. Managed code can call it
 * through Invoke or convert it to an Action. swigCPtr holds the native pointer, and swigCMemOwn
 * says whether this wrapper must delete the native object. Dispose, the finalizer and swigRelease
 * all end in Dispose(bool), which deletes at most once and then zeroes the pointer. After each
 * native call that can fail, a pending exception recorded by avdeccPINVOKE is rethrown.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative obj) {
    // A null wrapper yields a zero HandleRef, so the native side receives a null pointer rather
    // than a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative obj) {
    if (obj != null) {
      // Hands ownership to the caller, which fails when this wrapper never owned the native
      // object, since the caller would then receive a pointer it must not delete.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below only zero the pointer, leaving the native
      // object alive for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative() {
    // Dispose(bool) does not look at its argument, so a finalized but still owning wrapper also
    // deletes the native object.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes explicit disposal with other callers, and the zero-handle check turns
    // every call after the first into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioUnitDescriptor> (Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative instance) {
    // The lambda captures the instance, which stays reachable as long as the returned delegate is.
    return (arg0, arg1, arg2, arg3, arg4, arg5) => {instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5); return; };
  }

  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioUnitDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor.Action(arg0))), true) {
    // The native constructor reports failures through avdeccPINVOKE instead of throwing, so the
    // pending exception is checked right after it.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort audioUnitIndex, la.avdecc.entity.model.AudioUnitDescriptor descriptor) {
    // The status enum crosses as an int, and the two indices pass through unchanged as ushort
    // values.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, audioUnitIndex, la.avdecc.entity.model.AudioUnitDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native object is created from the given handler and owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptor.getCPtr(in_)), true) {
  }

}
