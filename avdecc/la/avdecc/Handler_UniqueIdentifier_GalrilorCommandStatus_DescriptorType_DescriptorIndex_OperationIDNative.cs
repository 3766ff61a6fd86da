/*
 * Wraps a native six-argument handler object in a disposable managed class. The wrapper either
 * adopts a given pointer, or creates a native object that it owns from a System.Action or from a
 * handler instance. Invoke forwards calls to that object, and an implicit conversion turns the
 * wrapper into a System.Action. Dispose deletes the native object only while the wrapper owns it.
 */
namespace la.avdecc {

using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose deletes the native object; swigRelease and Dispose clear it first.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative obj) {
    // Passes ownership to the caller. The flag is cleared before Dispose, so the native object is
    // only detached, not deleted, and the original handle is returned. Releasing a wrapper that
    // does not own its object throws.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check make any disposal after the first a no-op. The pointer is zeroed
    // even when it is not owned, so the wrapper can no longer reach the object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned delegate captures this instance, so holding the delegate keeps the wrapper alive.
  /// Each call goes through Invoke.
  /// </summary>
  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort>(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative instance) {
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, la.avdecc.entity.model.DescriptorType arg3, ushort arg4, ushort arg5) => 
      instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5)
    );
  }
  /// <summary>
  /// Wraps the delegate in the nested Action type and passes that object's pointer to the native
  /// constructor. The result is owned by this wrapper. A managed exception recorded during the
  /// native call is rethrown once it returns.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationID) {
    // Wrappers go in as native pointers, with a null wrapper giving a zero pointer. Both enums are
    // cast to int, and the two ushort values pass unchanged.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, (int)descriptorType, descriptorIndex, operationID);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID.getCPtr(in_)), true) {
  }
}
}
