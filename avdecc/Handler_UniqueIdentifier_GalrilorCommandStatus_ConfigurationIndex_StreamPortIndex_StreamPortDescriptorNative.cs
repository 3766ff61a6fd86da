/// <summary>
/// Wraps a native handler object for callbacks that carry a controller interface, an entity
/// identifier, a GalrilorCommandStatus, a configuration index, a stream port index and a
/// StreamPortDescriptor. A wrapper is made from a System.Action, which is first wrapped in the
/// abstract handler's Action subclass, or from any such handler. Either way the native side returns
/// a new object that this wrapper owns. Invoke sends a call to that native object, and an implicit
/// conversion exposes the wrapper as a System.Action. Dispose and the finalizer both reach
/// Dispose(bool), which deletes the native object under a lock, and only while it is owned.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative : System.IDisposable {
  /// <summary>
  /// Native address of the wrapped handler, zeroed once released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether release calls the native delete; false for borrowed pointers or after
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn sets whether this wrapper deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a HandleRef over IntPtr.Zero, so the native call receives a null
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper holding pointer P: saves P, clears ownership so Dispose deletes nothing,
  /// disposes to zero swigCPtr and returns P for the caller to manage. Throws ApplicationException
  /// if not owned; null gives a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative obj) {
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
  /// Deletes an owned native object when Dispose was never called.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent calls from both deleting the pointer; a zero
    // handle makes repeated calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(swigCPtr);
        }
        // Reset for borrowed pointers too, so the wrapper never passes a stale address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned System.Action captures this instance and routes each call to Invoke.
  /// </summary>
  public static implicit operator System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative instance) {
    return new System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor>(
      (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.StreamPortDescriptor arg5) => {
        instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
      }
    );
  }

  /// <summary>
  /// new Action(arg0) is cast to the handler's Action and then converted, through the handler's
  /// implicit operator, into a temporary Native wrapper whose pointer is passed to the native
  /// constructor; the object returned is owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative__SWIG_0((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative.getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor.Action)new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor.Action(arg0)))), true) {
    // An exception recorded during the native call is retrieved and rethrown here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object arguments go through their getCPtr, so nulls arrive as null pointers; status is passed
  /// as its int value.
  /// </summary>
  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort streamPortIndex, la.avdecc.entity.model.StreamPortDescriptor descriptor) {
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, streamPortIndex, la.avdecc.entity.model.StreamPortDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object from the given handler's pointer; the object returned is owned by
  /// this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor.getCPtr(in_)), true) {
  }

}
