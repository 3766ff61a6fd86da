/*
 * Wraps a native callback object that takes a controller, an entity identifier, a
 * GalrilorCommandStatus, two ushort indexes and a PtpInstanceDescriptor. Managed code can call it
 * or build it from a delegate or from a handler of the abstract class. The wrapper holds a raw
 * handle and an ownership flag, and it deletes the native object only while that flag is set.
 * swigRelease hands that duty to the caller. Invoke passes arguments as pointers and rethrows any
 * exception left pending by the native call.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace la.avdecc {
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative : IDisposable {
  /// <summary>
  /// Handle to the native object; it is set to a zero pointer once disposed, which turns later
  /// Dispose calls into no-ops.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion or
  /// release so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative obj) {
    // A null wrapper becomes a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, Dispose below only zeroes the handle, so the caller now owns the
      // returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking and the zero check keep repeated or concurrent disposal from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative instance) {
    // The returned delegate captures this instance and calls Invoke, so using it after Dispose
    // passes a zero handle.
    return new Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.PtpInstanceDescriptor arg5) => instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5));
  }

  /// <summary>
  /// Wraps the delegate in a new PtpInstanceDescriptor.Action, whose base constructor creates and
  /// connects a native handler. It then builds an owned native object from that handler's pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort ptpInstanceIndex, la.avdecc.entity.model.PtpInstanceDescriptor descriptor) {
    // getCPtr maps null wrappers to zero pointers, and the status is passed as its int value.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, ptpInstanceIndex, la.avdecc.entity.model.PtpInstanceDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native object from the given handler's pointer; a null handler passes a zero
  /// pointer, and the handler's implicit conversion comes through here.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.getCPtr(in_)), true) {
  }

}

}
