/*
 * Exposes a native handler object that can be invoked from managed code with a controller, an
 * entity ID, a GalrilorCommandStatus and a DynamicInfoParameter vector. It can be built from a
 * managed delegate or from a Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter,
 * and it converts back into a delegate that calls Invoke. Each Invoke marshals its arguments to
 * pointers and an int, then rethrows any exception the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative : IDisposable {
	/// <summary>
	/// Pointer to the native handler object. It is zeroed by Dispose and reported as a zero handle
	/// for a null wrapper.
	/// </summary>
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative obj) {
    if (obj != null) {
      // Ownership can be released only once; after that the flag is false and a second release
      // throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Deletes the native object only while this wrapper owns it. The pointer is zeroed in either
      // case, so repeat calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t>(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative instance) {
    // The lambda captures this instance, so the wrapper and its native object stay reachable for
    // as long as the returned delegate is held.
    return (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t arg3) => instance.Invoke(arg0, arg1, arg2, arg3);
  }

  /// <summary>
  /// The delegate is wrapped in a new Action handler. Passing that handler to this class's getCPtr
  /// applies the handler's implicit conversion, which builds a temporary Native wrapper through the
  /// other constructor. The pointer of that temporary wrapper then goes to the native constructor.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter.Action(arg0))), true) {
    // Rethrows, as a managed exception, any error the native constructor recorded.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t parameters) {
    // The status enum is passed as its int value, and each wrapper argument is reduced to its
    // native pointer.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t.getCPtr(parameters));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handler's pointer goes to the native constructor without changing who owns the handler
  /// itself.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter.getCPtr(in_)), true) {
  }

}
