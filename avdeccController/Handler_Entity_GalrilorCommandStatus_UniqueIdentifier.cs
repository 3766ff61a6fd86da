using System;
using System.Runtime.InteropServices;

/// <summary>
/// Abstract base for a managed handler that native code calls back with a controlled entity, an GALRILOR
/// command status and a unique identifier. Subclasses or the nested Action supply Invoke and the
/// alloc/release hooks.
/// </summary>
public abstract class Handler_Entity_GalrilorCommandStatus_UniqueIdentifier : IDisposable {
  //! \typedef SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_0
  //! \brief SWIG delegate connected to unmanagedAlloc()
  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_0();
  //! \typedef SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_1
  //! \brief SWIG delegate connected to unmanagedRelease()
  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_1();
  //! \typedef SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_2
  //! \brief SWIG delegate connected to Invoke(la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::LocalEntity::GalrilorCommandStatus,la::avdecc::UniqueIdentifier)
  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_2(IntPtr entity, int status, IntPtr entityID);

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Handler_Entity_GalrilorCommandStatus_UniqueIdentifier(IntPtr, bool)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_GalrilorCommandStatus_UniqueIdentifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while
    // a P/Invoke call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::getCPtr(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than an
    // exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier obj) {
    if (obj != null) {
      // Ownership can only be handed over once. A wrapper that does not own its native object
      // throws instead of returning a pointer.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only detaches the pointer and does not
      // delete the native object. The returned handle then carries ownership to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// The finalizer takes the same path as Dispose(). Because the flag is cleared and the pointer is
  /// zeroed, a handler that was already disposed does nothing here.
  /// </summary>
  ~Handler_Entity_GalrilorCommandStatus_UniqueIdentifier() {
    Dispose(false);
  }
  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Dispose()
  //! \brief Dispose C# wrapper
  public void Dispose() {
    Dispose(true);
    // The native object has already been released, so finalization is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  //! \var Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::swigCPtr
  //! \brief Pointer to the native object
  private HandleRef swigCPtr;
  //! \var Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::swigCMemOwn
  //! \brief If the C# wrapper owns the native object then it must be released
  protected bool swigCMemOwn;
  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Dispose(bool)
  //! \brief Dispatch according to GC or explicit free call
  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose with the finalizer or another thread. The zero check
    // makes any call after the first a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call, so re-entering Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_GalrilorCommandStatus_UniqueIdentifier(swigCPtr);
        }
        // The pointer is zeroed even when it was not owned, so the wrapper never hands a stale
        // pointer to native code again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  //! GCHandle keeping the wrapper alive while native code references it
  private GCHandle _handle;

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::unmanagedAlloc()
  //! \brief Alloc unmanaged resources
  protected abstract void unmanagedAlloc();

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::unmanagedRelease()
  //! \brief Release unmanaged resources
  protected abstract void unmanagedRelease();

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Invoke(la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::LocalEntity::GalrilorCommandStatus,la::avdecc::UniqueIdentifier)
  //! \brief Called from native code
  protected abstract void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.UniqueIdentifier entityID);
  #region Director callbacks management
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_0 swigDelegate0;
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_1 swigDelegate1;
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_2 swigDelegate2;
  //! Class methods types
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// These types must match Invoke's parameters exactly, or the override is not detected and native
  /// calls to Invoke are never routed here.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.controller.ControlledEntity), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(la.avdecc.UniqueIdentifier) };

  //! SWIG callback connection setup
  //! @param methodName target method name
  //! @param methodTypes target method arguments types
  //! @return true if the target class has overriden the target method
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is required because the overridden methods are protected. Instance methods
    // declared in derived classes are included.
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
      // A match must be virtual and declared in a subclass, and must differ from the declaration
      // that introduced it. That excludes the abstract base declaration itself.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  //! SWIG actual callback connection setup
  private void SwigDirectorConnect() {
    // A delegate is created only for methods a subclass overrides. The others stay null and are
    // passed to native code as null.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_UniqueIdentifier_2(SwigDirectorMethodInvoke);
    // The delegates live in fields, so they are not collected while native code holds function
    // pointers to them. This call needs swigCPtr to be set already.
    avdeccControllerPINVOKE.Handler_Entity_GalrilorCommandStatus_UniqueIdentifier_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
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
  private void SwigDirectorMethodInvoke(IntPtr entity, int status, IntPtr entityID) {
    // A zero entity pointer becomes null. A non-null entity is wrapped without ownership, so
    // native code keeps it, while the UniqueIdentifier wrapper owns its pointer. The status int is
    // cast without a range check.
    Invoke((entity == IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(entity, false), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, new la.avdecc.UniqueIdentifier(entityID, true));
  }
  #endregion

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Handler_Entity_GalrilorCommandStatus_UniqueIdentifier()
  //! \brief Constructor deriving from la::avdecc::utils::Handler<void,la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::LocalEntity::GalrilorCommandStatus,la::avdecc::UniqueIdentifier>
  public Handler_Entity_GalrilorCommandStatus_UniqueIdentifier(): this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatus_UniqueIdentifier(), true) {
    // The native object is created and owned first, then the director delegates are attached to
    // that pointer. The order matters because connect reads swigCPtr.
    SwigDirectorConnect();
  }

  //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::public implicit operator Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative
  //! \brief operator() overload returning wrapped bridge
  public static implicit operator Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier handler) { return new Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative(handler); }

  //! \class Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Action
  //! \brief SwigLambda implementation
  public class Action : Handler_Entity_GalrilorCommandStatus_UniqueIdentifier {
    /// <summary>
    /// A null callback is accepted, and Invoke then does nothing.
    /// </summary>
    public Action(System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> callback) {
      _callback = callback;
    }

    //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Action::unmanagedAlloc()
    //! \brief Keeps this wrapper alive while native code holds it
    protected override void unmanagedAlloc() {
      // A Normal (unpinned) handle keeps this wrapper reachable even after all managed references
      // are gone, for as long as native code holds it.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Action::unmanagedRelease()
    //! \brief Lets this wrapper be collected again
    protected override void unmanagedRelease() {
      // The IsAllocated guard makes a release without an earlier alloc, or a second release,
      // harmless.
      if(_handle.IsAllocated) _handle.Free();
    }

    //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Action::public static implicit operator Action
    //! \brief operator() overload returning wrapped lambda
    public static implicit operator Action(System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> callback) { return new Action(callback); }

    //! \fn Handler_Entity_GalrilorCommandStatus_UniqueIdentifier::Action::operator()(la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::LocalEntity::GalrilorCommandStatus,la::avdecc::UniqueIdentifier)
    //! \brief Called from native code
    protected override void Invoke(la.avdecc.controller.ControlledEntity arg0, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg1, la.avdecc.UniqueIdentifier arg2) { if(_callback != null) _callback(arg0, arg1, arg2); }

    private readonly System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> _callback;
  }
}
