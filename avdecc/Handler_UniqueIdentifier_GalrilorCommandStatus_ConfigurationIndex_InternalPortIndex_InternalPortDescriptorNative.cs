/*
 * Holds a native object, through a HandleRef and an ownership flag, that accepts a controller,
 * entity ID, status, configuration index, internal port index and internal port descriptor. A
 * System.Action is routed into it by wrapping it in the managed handler's nested Action. That
 * managed handler's implicit conversion builds a second Native object, whose pointer seeds this
 * one. Every disposal route funnels into Dispose(bool), which deletes only while the flag is set.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative : IDisposable {
  /// <summary>
  /// Zeroed after disposal or release. HandleRef keeps this wrapper alive across native calls that
  /// take it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative obj) {
    // A null wrapper becomes a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative obj) {
    if (obj != null) {
      // Throws if ownership was never held or has already been handed off.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose zeroes the field. The flag is cleared first, so Dispose drops the
      // handle without deleting, and the pointer returns to the caller.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // No finalization is needed once Dispose has run.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal paths. A handle that is already zero makes the call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared ahead of the delete so that no later call deletes the same object again.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative instance) {
    // The returned delegate holds this instance, so the wrapper lives as long as the delegate
    // does.
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.InternalPortDescriptor arg5) => { instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5); });
  }

  /// <summary>
  /// Trace: arg0 becomes an Action, and the implicit operator wraps it in a temporary Native
  /// through the handler constructor. That temporary's pointer is passed to new...__SWIG_0, and the
  /// result is owned here.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative__SWIG_0(getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative)new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor.Action(arg0))), true) {
    // A native-side error surfaces here as a rethrown pending exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort internalPortIndex, la.avdecc.entity.model.InternalPortDescriptor descriptor) {
    // Object arguments pass as native pointers, with zero for null. status goes as an int, and the
    // ushort indices go through as they are.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, internalPortIndex, la.avdecc.entity.model.InternalPortDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handler's pointer, or zero when in_ is null, is passed to the native constructor, and the
  /// new object is owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor.getCPtr(in_)), true) {
  }
}
