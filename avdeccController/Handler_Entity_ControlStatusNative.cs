using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper for the native control-status bridge, buildable from a managed handler or a delegate.
/// </summary>
public class Handler_Entity_ControlStatusNative : IDisposable {
  //! \fn Handler_Entity_ControlStatusNative::Handler_Entity_ControlStatusNative(IntPtr, bool)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_ControlStatusNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  //! \fn Handler_Entity_ControlStatusNative::getCPtr(Handler_Entity_ControlStatusNative)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_ControlStatusNative obj) {
    // A null bridge maps to a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_ControlStatusNative obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so only the wrapper is detached and the caller owns
      // the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  ~Handler_Entity_ControlStatusNative() {
    Dispose(false);
  }
  //! \fn Handler_Entity_ControlStatusNative::Dispose()
  //! \brief Dispose C# wrapper
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  //! \var Handler_Entity_ControlStatusNative::swigCPtr
  //! \brief Pointer to the native object
  private HandleRef swigCPtr;
  //! \var Handler_Entity_ControlStatusNative::swigCMemOwn
  //! \brief If the C# wrapper owns the native object then it must be released
  protected bool swigCMemOwn;
  //! \fn Handler_Entity_ControlStatusNative::Dispose(bool)
  //! \brief Dispatch according to GC or explicit free call
  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check make release happen at most once, whether it comes from Dispose
    // or from the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_ControlStatusNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  //! \fn Handler_Entity_ControlStatusNative::public implicit operator Action(Handler_Entity_ControlStatusNative &)
  //! \brief operator() overload returning wrapped lambda
  public static implicit operator System.Action<la.avdecc.entity.LocalEntity.ControlStatus>(Handler_Entity_ControlStatusNative instance) { return new System.Action<la.avdecc.entity.LocalEntity.ControlStatus>((la.avdecc.entity.LocalEntity.ControlStatus arg0) => instance.Invoke(arg0)); }

  //! \fn Handler_Entity_ControlStatusNative::Handler_Entity_ControlStatusNative(Action)
  //! \brief Constructor with a lambda parameter
  public Handler_Entity_ControlStatusNative(System.Action<la.avdecc.entity.LocalEntity.ControlStatus> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_ControlStatusNative__SWIG_0(getCPtr(new Handler_Entity_ControlStatusNative(new Handler_Entity_ControlStatus.Action(arg0)))), true) {
    // The delegate becomes an Action handler inside a temporary bridge, whose pointer seeds the
    // native constructor. A pending native error is rethrown here.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  //! \fn Handler_Entity_ControlStatusNative::Invoke(la::avdecc::entity::LocalEntity::ControlStatus) const
  //! \brief Called from c sharp
  public void Invoke(la.avdecc.entity.LocalEntity.ControlStatus status) {
    // The status is passed as its int value.
    avdeccControllerPINVOKE.Handler_Entity_ControlStatusNative_Invoke(swigCPtr, (int)status);
  }

  //! \fn Handler_Entity_ControlStatusNative::Handler_Entity_ControlStatusNative(la::avdecc::utils::Handler<void,la::avdecc::entity::LocalEntity::ControlStatus> &)
  //! \brief Constructor with an unwrapped handler object
  public Handler_Entity_ControlStatusNative(Handler_Entity_ControlStatus in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_ControlStatusNative__SWIG_1(Handler_Entity_ControlStatus.getCPtr(in_)), true) {
  }
}
