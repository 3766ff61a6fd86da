/*
 * Wraps a native callback object that takes a controller, an entity identifier, a
 * GalrilorCommandStatus, two ushort indexes and a 64-bit length. Managed code can call this object
 * or build one from a managed delegate. The wrapper holds a raw handle and an ownership flag, and
 * it deletes the native object only while that flag is set, whether through Dispose or
 * finalization. swigRelease passes ownership to the caller. Invoke turns its arguments into
 * pointers and rethrows any exception the native call left pending.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace la.avdecc {
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative : IDisposable {
  /// <summary>
  /// Handle to the native object; it becomes a zero pointer once disposed, which makes later
  /// Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion or
  /// release, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative obj) {
    // A null wrapper maps to a zero pointer, so native calls get null instead of an exception
    // being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first means the following Dispose only zeroes the handle and does not
      // delete the object, so the returned handle belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two Dispose calls, or Dispose and the finalizer, from both
    // passing the zero check and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative instance) {
    // Each call of the returned delegate goes to Invoke on the captured instance, so calls after
    // Dispose pass a zero handle to the native side.
    return new Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, ulong arg5) => instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5));
  }

  /// <summary>
  /// Wraps the delegate in a uint64_t.Action handler, then builds an owned native object from that
  /// handler's pointer; the pending check rethrows any error raised while constructing.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort memoryObjectIndex, ulong length) {
    // getCPtr turns null wrappers into zero pointers, and the status enum crosses as its int
    // value.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, memoryObjectIndex, length);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t.getCPtr(in_)), true) {
  }

}

}
