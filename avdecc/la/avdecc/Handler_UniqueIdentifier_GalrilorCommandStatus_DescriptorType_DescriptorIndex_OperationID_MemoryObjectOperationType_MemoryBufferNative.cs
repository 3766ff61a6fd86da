/*
 * Wraps a native eight-argument handler object in a disposable managed class. It matches the
 * six-argument Native wrapper, with an operation type and a memory buffer added. The wrapper
 * adopts a given pointer, or creates an owned native object from a System.Action or from a handler
 * instance. Invoke forwards calls to that object, and an implicit conversion turns the wrapper
 * into a System.Action. Disposal deletes the native object only while the wrapper owns it.
 */
namespace la.avdecc {

using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose deletes the native object; swigRelease clears it so the object survives
  /// disposal.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative obj) {
    // Null maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative obj) {
    // The flag is cleared before Dispose, so the caller receives a live native object whose
    // deletion it now controls. A wrapper that is not an owner throws.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero check under the lock makes repeated disposal harmless. The pointer is zeroed
      // whether or not the object was owned.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The delegate captures this instance and calls Invoke, so the wrapper lives as long as the
  /// delegate.
  /// </summary>
  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer>(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative instance) {
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, la.avdecc.entity.model.DescriptorType arg3, ushort arg4, ushort arg5, la.avdecc.entity.model.MemoryObjectOperationType arg6, la.avdecc.MemoryBuffer arg7) => 
      instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7)
    );
  }
  /// <summary>
  /// The nested Action runs the abstract handler's parameterless constructor, so it is connected to
  /// its own native object before its pointer is passed here. A managed exception raised during the
  /// native call is rethrown afterwards.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, la.avdecc.entity.model.MemoryObjectOperationType operationType, la.avdecc.MemoryBuffer memoryBuffer) {
    // Both wrappers and the memory buffer go in as pointers, with null giving a zero pointer. The
    // three enums are cast to int.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, (int)descriptorType, descriptorIndex, operationID, (int)operationType, la.avdecc.MemoryBuffer.getCPtr(memoryBuffer));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Used by the implicit conversion on the abstract handler class. It creates a new owned native
  /// object from the handler's pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer.getCPtr(in_)), true) {
  }
}
}
