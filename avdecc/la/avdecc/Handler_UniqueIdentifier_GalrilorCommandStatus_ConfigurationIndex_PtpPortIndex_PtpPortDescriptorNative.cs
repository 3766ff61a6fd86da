/*
 * Wraps a native handler object so managed code can call it or build one from managed callbacks.
 * One constructor takes a System.Action, wraps it in the abstract handler's Action class and
 * passes that to native code; another takes any managed handler directly. Invoke forwards its
 * arguments to the native object, and the implicit conversion turns an instance into a
 * System.Action that does the same. After each native call that can report an error, a pending
 * native exception is rethrown as a managed one.
 */
namespace la.avdecc {
    using System;
    using System.Runtime.InteropServices;

  #nullable enable
  public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native object; Dispose and swigRelease clear it.
    /// </summary>
    protected bool swigCMemOwn;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null instance maps to a zero handle, which native code receives as a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative? obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws ApplicationException if this wrapper does not own its object. Otherwise it clears
    /// ownership before Dispose, so the native object survives and its handle goes to the caller;
    /// null gives a zero handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative? obj) {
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

    ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock serializes callers, so only the first call with a non-zero handle acts. The native
    /// delete runs only when this wrapper owns the object.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The returned delegate captures this instance, so the instance stays reachable as long as the
    /// delegate does, and each call goes through Invoke to native code.
    /// </summary>
    public static implicit operator global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.PtpPortDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative instance) {
      return delegate(global::la.avdecc.entity.controller.Interface arg0, global::la.avdecc.UniqueIdentifier arg1, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, global::la.avdecc.entity.model.PtpPortDescriptor arg5) {
        instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
      };
    }

    /// <summary>
    /// arg0 is wrapped in a new Action, whose base constructor creates and connects a native
    /// handler. That Action then converts implicitly to a Native wrapper through the other
    /// constructor, and getCPtr of that wrapper is passed to native code, which returns the pointer
    /// this instance owns.
    /// </summary>
    public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.PtpPortDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative__SWIG_0((global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative.getCPtr(new global::la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor.Action(arg0)))), true) {
      // Rethrows any exception the native constructor recorded before the new object can be used.
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each reference argument goes through its own getCPtr before the native call, and status is
    /// sent as its int value.
    /// </summary>
    public void Invoke(global::la.avdecc.entity.controller.Interface? controller, global::la.avdecc.UniqueIdentifier? entityID, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort ptpPortIndex, global::la.avdecc.entity.model.PtpPortDescriptor? descriptor) {
      avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative_Invoke(swigCPtr, global::la.avdecc.entity.controller.Interface.getCPtr(controller), global::la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, ptpPortIndex, global::la.avdecc.entity.model.PtpPortDescriptor.getCPtr(descriptor));
      // Surfaces an exception raised on the native side during the call, including one from a
      // managed callback behind the handler.
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the managed handler's native pointer to native code, or a zero handle when in_ is
    /// null, and takes ownership of the object returned.
    /// </summary>
    public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor.getCPtr(in_)), true) {
    }

  }
  #nullable disable
}
