using System;
using System.Runtime.InteropServices;

/// <summary>
/// Abstract base for a managed handler that native code calls with a listener entity, a descriptor
/// index and a control status.
/// </summary>
public abstract class Handler_Entity_DescriptorIndex_ControlStatus : IDisposable {
  //! \typedef SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_0
  //! \brief SWIG delegate connected to unmanagedAlloc()
  public delegate void SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_0();
  //! \typedef SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_1
  //! \brief SWIG delegate connected to unmanagedRelease()
  public delegate void SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_1();
  //! \typedef SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_2
  //! \brief SWIG delegate connected to Invoke(la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::model::DescriptorIndex,la::avdecc::entity::LocalEntity::ControlStatus)
  public delegate void SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_2(IntPtr listenerEntity, ushort listenerDescriptorIndex, int status);

  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Handler_Entity_DescriptorIndex_ControlStatus(IntPtr, bool)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_DescriptorIndex_ControlStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps the wrapper reachable for the length of any native call that uses the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::getCPtr(Handler_Entity_DescriptorIndex_ControlStatus)
  //! \brief Called from native code
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_DescriptorIndex_ControlStatus obj) {
    // A null handler reaches native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_DescriptorIndex_ControlStatus obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first means Dispose detaches without deleting. The returned handle
      // transfers ownership to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  ~Handler_Entity_DescriptorIndex_ControlStatus() {
    // The finalizer reuses the release path, which does nothing once the pointer is zero.
    Dispose(false);
  }
  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Dispose()
  //! \brief Dispose C# wrapper
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  //! \var Handler_Entity_DescriptorIndex_ControlStatus::swigCPtr
  //! \brief Pointer to the native object
  private HandleRef swigCPtr;
  //! \var Handler_Entity_DescriptorIndex_ControlStatus::swigCMemOwn
  //! \brief If the C# wrapper owns the native object then it must be released
  protected bool swigCMemOwn;
  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Dispose(bool)
  //! \brief Dispatch according to GC or explicit free call
  protected virtual void Dispose(bool disposing) {
    // Serialised and idempotent. After the first effective call the pointer is zero and later
    // calls return immediately.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before deletion, so the native handler is never deleted twice.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_DescriptorIndex_ControlStatus(swigCPtr);
        }
        // The pointer is cleared even for a non-owning wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  //! GCHandle keeping the wrapper alive while native code references it
  private GCHandle _handle;

  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::unmanagedAlloc()
  //! \brief Alloc unmanaged resources
  protected abstract void unmanagedAlloc();

  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::unmanagedRelease()
  //! \brief Release unmanaged resources
  protected abstract void unmanagedRelease();

  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Invoke(la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::model::DescriptorIndex,la::avdecc::entity::LocalEntity::ControlStatus)
  //! \brief Called from native code
  protected abstract void Invoke(la.avdecc.controller.ControlledEntity listenerEntity, ushort listenerDescriptorIndex, la.avdecc.entity.LocalEntity.ControlStatus status);
  #region Director callbacks management
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_0 swigDelegate0;
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_1 swigDelegate1;
  //! SWIG director callback handling
  private SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_2 swigDelegate2;
  //! Class methods types
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// This must match Invoke's parameters exactly, including ushort for the descriptor index, or the
  /// override goes undetected.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };

  //! SWIG callback connection setup
  //! @param methodName target method name
  //! @param methodTypes target method arguments types
  //! @return true if the target class has overriden the target method
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is needed to see protected overrides in derived classes.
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
      // An override counts only if it is virtual, declared in a subclass and differs from the base
      // declaration that introduced the method.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_DescriptorIndex_ControlStatus)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  //! SWIG actual callback connection setup
  private void SwigDirectorConnect() {
    // Delegates are made only for overridden methods. Unconnected slots are passed to native code
    // as null.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_DescriptorIndex_ControlStatus_2(SwigDirectorMethodInvoke);
    // The delegate fields keep the callbacks alive as long as this wrapper. Connect uses the
    // already assigned swigCPtr.
    avdeccControllerPINVOKE.Handler_Entity_DescriptorIndex_ControlStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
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
  private void SwigDirectorMethodInvoke(IntPtr listenerEntity, ushort listenerDescriptorIndex, int status) {
    // A zero listener pointer becomes null, and a non-null one is wrapped without ownership. The
    // index passes through unchanged, and the status is cast without a range check.
    Invoke((listenerEntity == IntPtr.Zero) ? null : new la.avdecc.controller.ControlledEntity(listenerEntity, false), listenerDescriptorIndex, (la.avdecc.entity.LocalEntity.ControlStatus)status);
  }
  #endregion

  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Handler_Entity_DescriptorIndex_ControlStatus()
  //! \brief Constructor deriving from la::avdecc::utils::Handler<void,la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::model::DescriptorIndex,la::avdecc::entity::LocalEntity::ControlStatus>
  public Handler_Entity_DescriptorIndex_ControlStatus(): this(avdeccControllerPINVOKE.new_Handler_Entity_DescriptorIndex_ControlStatus(), true) {
    // The native object is created and owned before the delegates are attached, because connect
    // needs its pointer.
    SwigDirectorConnect();
  }

  //! \fn Handler_Entity_DescriptorIndex_ControlStatus::public implicit operator Handler_Entity_DescriptorIndex_ControlStatusNative
  //! \brief operator() overload returning wrapped bridge
  public static implicit operator Handler_Entity_DescriptorIndex_ControlStatusNative(Handler_Entity_DescriptorIndex_ControlStatus handler) { return new Handler_Entity_DescriptorIndex_ControlStatusNative(handler); }

  //! \class Handler_Entity_DescriptorIndex_ControlStatus::Action
  //! \brief SwigLambda implementation
  public class Action : Handler_Entity_DescriptorIndex_ControlStatus {
    /// <summary>
    /// The callback may be null, in which case Invoke does nothing.
    /// </summary>
    public Action(System.Action<la.avdecc.controller.ControlledEntity, ushort, la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      _callback = callback;
    }

    //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Action::unmanagedAlloc()
    //! \brief Keeps this wrapper alive while native code holds it
    protected override void unmanagedAlloc() {
      // The Normal handle roots this wrapper for as long as native code keeps it, without pinning
      // it in memory.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Action::unmanagedRelease()
    //! \brief Lets this wrapper be collected again
    protected override void unmanagedRelease() {
      // The IsAllocated check makes release safe to call without a prior alloc or more than once.
      if(_handle.IsAllocated) _handle.Free();
    }

    //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Action::public static implicit operator Action
    //! \brief operator() overload returning wrapped lambda
    public static implicit operator Action(System.Action<la.avdecc.controller.ControlledEntity, ushort, la.avdecc.entity.LocalEntity.ControlStatus> callback) { return new Action(callback); }

    //! \fn Handler_Entity_DescriptorIndex_ControlStatus::Action::operator()(la::avdecc::controller::ControlledEntity const*,la::avdecc::entity::model::DescriptorIndex,la::avdecc::entity::LocalEntity::ControlStatus)
    //! \brief Called from native code
    protected override void Invoke(la.avdecc.controller.ControlledEntity arg0, ushort arg1, la.avdecc.entity.LocalEntity.ControlStatus arg2) { if(_callback != null) _callback(arg0, arg1, arg2); }

    /// <summary>
    /// Invoke reads the callback, which is fixed at construction.
    /// </summary>
    private readonly System.Action<la.avdecc.controller.ControlledEntity, ushort, la.avdecc.entity.LocalEntity.ControlStatus> _callback;
  }
}
