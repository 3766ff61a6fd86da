/*
 * Wraps a native function object taking a controller, entity ID, status, two indices and a memory
 * object descriptor, so managed code can call it or treat it as a System.Action. Instances come
 * from a System.Action, passed through a temporary Action handler, or from an existing handler,
 * and each of these constructors owns what it creates. Invoke sends raw pointers to the native
 * object and rethrows any exception it left pending.
 */
namespace la.avdecc/** @copydoc std::function */ {
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative : global::System.IDisposable {
  /// <summary>
  /// Pointer to the native function object, set to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Whether Dispose deletes it depends on cMemoryOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative obj) {
    // A null wrapper becomes a zero handle, seen by native code as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative obj) {
    if (obj != null) {
      // A wrapper that does not own its memory cannot release it, and throws instead.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Dropping ownership before Dispose leaves the native object alive for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Only the first Dispose, whether explicit or from the finalizer, deletes the owned native
    // object. The lock keeps the two from overlapping.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned delegate captures instance, keeping it alive, and routes each call through
  /// Invoke.
  /// </summary>
  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative instance) {
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.MemoryObjectDescriptor arg5) => { instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5); });
  }

  /// <summary>
  /// The new Action is implicitly converted into a temporary Native wrapper, since getCPtr takes
  /// that type. The native constructor receives that wrapper's pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative__SWIG_0(global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor.Action(arg0))), true) {
    // Turns an error recorded by the native constructor into a managed exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort memoryObjectIndex, la.avdecc.entity.model.MemoryObjectDescriptor descriptor) {
    // Null controller, entityID or descriptor arguments become zero pointers through getCPtr. The
    // status travels as its int value.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, memoryObjectIndex, la.avdecc.entity.model.MemoryObjectDescriptor.getCPtr(descriptor));
    // Rethrows any exception left pending by the native callback.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native function object from the handler's pointer. A null handler gives a
  /// zero pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative__SWIG_1(la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor.getCPtr(in_)), true) {
  }

}
}
