/*
 * Wraps a native handler that takes a controlled entity, a Galrilor command status and a unique
 * identifier, and lets managed code call it or pass it on. An instance is built from a raw
 * pointer, from a managed handler, or from a delegate. In the delegate case, the delegate is first
 * wrapped in the handler's nested Action and then in a temporary wrapper, and that wrapper's
 * pointer goes to the native constructor. Invoke forwards its arguments to native code. The
 * implicit conversion to System.Action returns a lambda that captures this instance and calls
 * Invoke. swigCMemOwn decides whether disposal deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative : IDisposable {
  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(IntPtr, bool)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the wrapper is kept reachable for the length
    // of any P/Invoke call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::getCPtr(Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative obj) {
    // A null wrapper becomes a zero pointer, so native code receives an empty handler instead of
    // the call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative obj) {
    if (obj != null) {
      // Ownership can be handed over only once and only by an owning wrapper; a second release
      // throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the pointer and does not
      // delete the native object whose pointer is returned to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  ~Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative() {
    // The finalizer takes the same path as explicit disposal, because Dispose(bool) never reads
    // its flag.
    Dispose(false);
  }
  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::Dispose()
  //! \brief Dispose C# wrapper
  public void Dispose() {
    Dispose(true);
    // The native side is already released, so finalization would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  //! \var Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::swigCPtr
  //! \brief Pointer to the native object
  private HandleRef swigCPtr;
  //! \var Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::swigCMemOwn
  //! \brief If the C# wrapper owns the native object then it must be released
  protected bool swigCMemOwn;
  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::Dispose(bool)
  //! \brief Dispatch according to GC or explicit free call
  protected virtual void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing a live pointer and deleting it twice.
    lock(this) {
      // A zero pointer means the object was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(swigCPtr);
        }
        // The pointer is cleared even when it was not owned, so later calls through this wrapper
        // pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::public implicit operator Action(Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative &)
  //! \brief operator() overload returning wrapped lambda
  public static implicit operator System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier>(Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative instance) { return new System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier>((la.avdecc.controller.ControlledEntity arg0, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg1, la.avdecc.UniqueIdentifier arg2) => instance.Invoke(arg0, arg1, arg2)); }

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(Action)
  //! \brief Constructor with a lambda parameter
  public Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> arg0) : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_0(getCPtr(new Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(new Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.Action(arg0)))), true) {
    // Any exception left pending by the native constructor is raised here, after the new object is
    // already wrapped as owned.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::Invoke(la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::LocalEntity::GalrilorCommandStatus,la::avdecc::UniqueIdentifier) const
  //! \brief Called from c sharp
  public void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.UniqueIdentifier entityID) {
    // The entity and the identifier travel as pointers (null becomes zero), and the status is cast
    // to int to match the native signature.
    avdeccControllerPINVOKE.Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative_Invoke(swigCPtr, la.avdecc.controller.ControlledEntity.getCPtr(entity), (int)status, la.avdecc.UniqueIdentifier.getCPtr(entityID));
    // Any exception left pending by the native handler during the call is raised here, in managed
    // code.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative::Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(la::avdecc::utils::Handler<void,la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::LocalEntity::GalrilorCommandStatus,la::avdecc::UniqueIdentifier> &)
  //! \brief Constructor with an unwrapped handler object
  public Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier in_) : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative__SWIG_1(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.getCPtr(in_)), true) {
  }
}
