using System;
using System.Runtime.InteropServices;

/// <summary>
/// Abstract base for a managed handler that receives a single control status from native code.
/// </summary>
public abstract class Handler_Entity_ControlStatus : IDisposable {
  //! \typedef SwigDelegateHandler_Entity_ControlStatus_0
  //! \brief SWIG delegate connected to unmanagedAlloc()
  public delegate void SwigDelegateHandler_Entity_ControlStatus_0();
  //! \typedef SwigDelegateHandler_Entity_ControlStatus_1
  //! \brief SWIG delegate connected to unmanagedRelease()
  public delegate void SwigDelegateHandler_Entity_ControlStatus_1();
  //! \typedef SwigDelegateHandler_Entity_ControlStatus_2
  //! \brief SWIG delegate connected to Invoke(la::avdecc::entity::LocalEntity::ControlStatus)
  public delegate void SwigDelegateHandler_Entity_ControlStatus_2(int status);

  //! \fn Handler_Entity_ControlStatus::Handler_Entity_ControlStatus(IntPtr, bool)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_ControlStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Pairing the pointer with this keeps the wrapper alive across native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  //! \fn Handler_Entity_ControlStatus::getCPtr(Handler_Entity_ControlStatus)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_ControlStatus obj) {
    // A null handler is turned into a zero pointer for native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_ControlStatus obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so the native handler survives and the caller takes
      // ownership of the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// The finalizer runs the same release logic. A handler that was already disposed has a zero
  /// pointer and is skipped.
  /// </summary>
  ~Handler_Entity_ControlStatus() {
    Dispose(false);
  }
  //! \fn Handler_Entity_ControlStatus::Dispose()
  //! \brief Dispose C# wrapper
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  //! \var Handler_Entity_ControlStatus::swigCPtr
  //! \brief Pointer to the native object
  private HandleRef swigCPtr;
  //! \var Handler_Entity_ControlStatus::swigCMemOwn
  //! \brief If the C# wrapper owns the native object then it must be released
  protected bool swigCMemOwn;
  //! \fn Handler_Entity_ControlStatus::Dispose(bool)
  //! \brief Dispatch according to GC or explicit free call
  protected virtual void Dispose(bool disposing) {
    // Dispose is idempotent and serialised. Only the first call with a non-zero pointer does any
    // work.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so repeated or re-entrant calls never
          // delete twice.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_ControlStatus(swigCPtr);
        }
        // The pointer is cleared whether or not it was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  //! GCHandle keeping the wrapper alive while native code references it
  private GCHandle _handle;

  //! \fn Handler_Entity_ControlStatus::unmanagedAlloc()
  //! \brief Alloc unmanaged resources
  protected abstract void unmanagedAlloc();

  //! \fn Handler_Entity_ControlStatus::unmanagedRelease()
  //! \brief Release unmanaged resources
  protected abstract void unmanagedRelease();

  //! \fn Handler_Entity_ControlStatus::Invoke(la::avdecc::entity::LocalEntity::ControlStatus)
  //! \brief Called from native code
  protected abstract void Invoke(la.avdecc.entity.LocalEntity.ControlStatus status);
  #region Director callbacks management
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_ControlStatus_0 swigDelegate0;
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_ControlStatus_1 swigDelegate1;
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_ControlStatus_2 swigDelegate2;
  //! Class methods types
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// This must list Invoke's exact parameter type, or override detection fails and the Invoke
  /// delegate stays null.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.LocalEntity.ControlStatus) };

  //! SWIG callback connection setup
  //! @param methodName target method name
  //! @param methodTypes target method arguments types
  //! @return true if the target class has overriden the target method
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Protected overrides are only found because NonPublic is included.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // The method must be virtual, declared in a subclass, and overriding a base declaration
      // rather than introducing the method itself.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_ControlStatus)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  //! SWIG actual callback connection setup
  private void SwigDirectorConnect() {
    // Only overridden methods get a delegate. Null delegates are handed to native code for the
    // rest.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_ControlStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_ControlStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_ControlStatus_2(SwigDirectorMethodInvoke);
    // Keeping the delegates in fields prevents their collection while native code can still call
    // them. swigCPtr must already be set.
    avdeccControllerPINVOKE.Handler_Entity_ControlStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  //! SWIG method invocation proxy
  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  //! SWIG method invocation proxy
  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  //! SWIG method invocation proxy
  private void SwigDirectorMethodInvoke(int status) {
    // The int is cast to the enum unchecked, so values outside its named members pass through
    // unchanged.
    Invoke((la.avdecc.entity.LocalEntity.ControlStatus)status);
  }
  #endregion

  //! \fn Handler_Entity_ControlStatus::Handler_Entity_ControlStatus()
  //! \brief Constructor deriving from la::avdecc::utils::Handler<void,la::avdecc::entity::LocalEntity::ControlStatus>
  public Handler_Entity_ControlStatus(): this(avdeccControllerPINVOKE.new_Handler_Entity_ControlStatus(), true) {
    // The owned native object must exist before the director delegates are connected to it.
    SwigDirectorConnect();
  }

  //! \fn Handler_Entity_ControlStatus::public implicit operator Handler_Entity_ControlStatusNative
  //! \brief operator() overload returning wrapped bridge
  public static implicit operator Handler_Entity_ControlStatusNative(Handler_Entity_ControlStatus handler) { return new Handler_Entity_ControlStatusNative(handler); }

  //! \class Handler_Entity_ControlStatus::Action
  //! \brief SwigLambda implementation
  public class Action : Handler_Entity_ControlStatus {
    /// <summary>
    /// A null callback is allowed. Invocations are then ignored.
    /// </summary>
    public Action(System.Action<la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      _callback = callback;
    }

    //! \fn Handler_Entity_ControlStatus::Action::unmanagedAlloc()
    //! \brief Keeps this wrapper alive while native code holds it
    protected override void unmanagedAlloc() {
      // The unpinned Normal handle roots this wrapper while native code references it, even with
      // no managed references left.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    //! \fn Handler_Entity_ControlStatus::Action::unmanagedRelease()
    //! \brief Lets this wrapper be collected again
    protected override void unmanagedRelease() {
      // Guarding with IsAllocated lets release run without a matching alloc, or run twice, without
      // error.
      if(_handle.IsAllocated) _handle.Free();
    }

    //! \fn Handler_Entity_ControlStatus::Action::public static implicit operator Action
    //! \brief operator() overload returning wrapped lambda
    public static implicit operator Action(System.Action<la.avdecc.entity.LocalEntity.ControlStatus> callback) { return new Action(callback); }

    //! \fn Handler_Entity_ControlStatus::Action::operator()(la::avdecc::entity::LocalEntity::ControlStatus)
    //! \brief Called from native code
    protected override void Invoke(la.avdecc.entity.LocalEntity.ControlStatus arg0) { if(_callback != null) _callback(arg0); }

    private readonly System.Action<la.avdecc.entity.LocalEntity.ControlStatus> _callback;
  }
}
