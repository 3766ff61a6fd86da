/*
 * Wraps a native handler object that takes a controller interface, an entity identifier, a
 * GalrilorCommandStatus, two ushort indices and a StreamDescriptor. It keeps the object's address
 * in a HandleRef, together with a flag that says whether this wrapper must delete it. A wrapper is
 * built either from a managed System.Action, which is first wrapped in the handler's Action
 * subclass, or from an existing handler, and both paths get a new native object that this wrapper
 * owns. Invoke forwards a call to that object, and an implicit conversion exposes the wrapper as a
 * System.Action. Dispose and the finalizer both call Dispose(bool), which releases under a lock on
 * the instance.
 */
using la.avdecc;
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative : System.IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; the HandleRef keeps the wrapper reachable while a
  /// P/Invoke call that receives it is running, and the address is set to zero once released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must call the native delete on release; false for a borrowed pointer or
  /// after swigRelease has handed ownership away.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as is; cMemoryOwn decides whether Dispose will later delete
  /// it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle for a P/Invoke call; a null wrapper maps to a HandleRef over IntPtr.Zero, so
  /// the native side receives a null pointer instead of this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: for an owned wrapper holding pointer P it saves P, clears the
  /// owner flag so Dispose skips the delete, disposes (which zeroes swigCPtr) and returns P. A
  /// wrapper that does not own its pointer throws ApplicationException, and null yields a zero
  /// handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, so an owned native object is still deleted.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so the finalizer is no longer needed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance stops two concurrent calls from both seeing the owner flag set and
    // deleting the same pointer twice.
    lock(this) {
      // A zero handle means already released, which makes repeated Dispose calls do nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(swigCPtr);
        }
        // Reset whether or not the object was owned, so a borrowed pointer is dropped as well.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Lets the wrapper stand where a System.Action of the same six parameters is expected; the
  /// returned delegate captures this instance and calls its Invoke.
  /// </summary>
  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative instance) {
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor>(
      (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.StreamDescriptor arg5) => {
      instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
    );
  }

  /// <summary>
  /// Wraps arg0 in the handler's Action subclass; because getCPtr accepts only this Native type,
  /// the cast handler is converted to it, and that pointer goes to the native constructor, whose
  /// result this wrapper owns.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative__SWIG_0((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative.getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor.Action)new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor.Action(arg0)))), true) {
    // If the native call recorded an exception, it is retrieved and rethrown here as a managed
    // exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each object argument goes through its getCPtr, so a null argument arrives as a null pointer;
  /// the enum status is passed as its int value.
  /// </summary>
  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.StreamDescriptor descriptor) {
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, streamIndex, la.avdecc.entity.model.StreamDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from an existing handler's pointer; the object that comes back is
  /// owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor.getCPtr(in_)), true) {
  }

}
