/// <summary>
/// Wraps a native handler object that takes a controller, an entity ID, a GalrilorCommandStatus, a
/// stream index, valid-counter flags and a counter array, so managed code can call it or use it as
/// a System.Action. To build one from a delegate, the delegate is placed in the nested Action type
/// of
/// Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters,
/// and that object's native pointer goes to the native constructor. Invoke passes each argument's
/// native pointer down. swigCPtr and swigCMemOwn together decide whether disposal deletes the
/// native object.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative : global::System.IDisposable {
  /// <summary>
  /// HandleRef names this wrapper as owner, so the wrapper stays reachable until a native call that
  /// uses the pointer returns. It is reset to IntPtr.Zero on disposal, which is how later Dispose
  /// calls know there is nothing left to do.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. Dispose and swigRelease clear it
  /// before anything else, so this wrapper deletes the native object at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // With cMemoryOwn false the pointer is only borrowed, and Dispose zeroes it without deleting
    // the native object.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer instead of this
    // method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative obj) {
    // Passes ownership to the caller. The pointer is copied first and the owner flag is cleared,
    // so Dispose only zeroes swigCPtr and the returned handle still points at a live object. A
    // non-owning wrapper throws, and null gives a zero handle.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After the native object is gone, suppressing finalization stops the finalizer from running
    // Dispose(false) again.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serialises concurrent disposal. The disposing flag is not read, so explicit
    // disposal and finalization do the same work.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, global::DescriptorCounterArray>(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative instance) {
    // The lambda captures this wrapper, so the returned delegate keeps the wrapper reachable for
    // as long as the delegate is held.
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, global::DescriptorCounterArray>((arg0, arg1, arg2, arg3, arg4, arg5) => instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5));
  }

  /// <summary>
  /// The delegate goes into a managed Action handler, whose pointer seeds a new native handler
  /// owned by this wrapper. An exception recorded on the native side during construction is
  /// rethrown right after.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, global::DescriptorCounterArray> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort streamIndex, la.avdecc.entity.StreamOutputCounterValidFlags validCounters, global::DescriptorCounterArray counters) {
    // status crosses as its int value. Every other argument crosses as the native pointer returned
    // by its type's getCPtr.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, streamIndex, la.avdecc.entity.StreamOutputCounterValidFlags.getCPtr(validCounters), global::DescriptorCounterArray.getCPtr(counters));
    // A native-side exception is only recorded during the call, so it is checked and rethrown once
    // the call returns.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning native handler around the pointer of an existing managed handler object
  /// instead of around a delegate.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.getCPtr(in_)), true) {
  }
}
