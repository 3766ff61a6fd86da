/*
 * Holds a native handler for the clock source callback behind a managed IDisposable, and makes it
 * callable from C# with the six arguments controller, entity ID, status, configuration index,
 * clock source index and descriptor. It is built from a System.Action wrapped in the nested Action
 * class, or from any subclass of the abstract handler, and owns the native object it creates.
 * Invoke passes the arguments as pointers and an int through avdeccPINVOKE and surfaces any
 * pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable during interop calls that use the pointer; it
  /// becomes zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; cleared before deletion or by swigRelease,
  /// so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative obj) {
    // A null wrapper yields a zero handle instead of a NullReferenceException on the C# side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative obj) {
    if (obj != null) {
      // A wrapper that only borrows its pointer cannot transfer it and throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, the Dispose below only zeroes the handle, and the caller receives
      // the still-live pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative() {
    // The disposing flag is not read, so the finalizer follows the same path as Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps Dispose and the finalizer from running the delete at the same time; a zero
    // handle makes repeat calls no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(swigCPtr);
        }
        // Zeroed whether or not the pointer was owned, so Invoke afterwards passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative instance) {
    // The returned delegate captures this wrapper and keeps it reachable as long as the delegate
    // is held.
    return (arg0, arg1, arg2, arg3, arg4, arg5) => instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
  }


  /// <summary>
  /// The delegate is first placed in a new nested Action object, whose native pointer is handed to
  /// the SWIG_0 constructor; this wrapper owns the result.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor.Action(arg0))), true) {
    // Rethrows in C# any exception the native constructor recorded as pending.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort clockSourceIndex, la.avdecc.entity.model.ClockSourceDescriptor descriptor) {
    // Null arguments become zero pointers through their getCPtr, and the status enum is passed as
    // an int.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, clockSourceIndex, la.avdecc.entity.model.ClockSourceDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts any subclass of the abstract handler, including Action, and is the target of that
  /// class's implicit conversion.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor.getCPtr(in_)), true) {
  }

}
