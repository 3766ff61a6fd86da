/// <summary>
/// Wraps a native callback object that reports a controller interface, an entity identifier, a
/// command status, an owning entity identifier, a descriptor type and a descriptor index. The
/// parameterless constructor creates and owns the native object. It then uses reflection to find
/// which of the three abstract methods a subclass overrides, and hands delegates for them to the
/// native connect call. The nested Action subclass forwards Invoke to a plain delegate and keeps
/// itself reachable through a GC handle between alloc and release. The companion Native class owns
/// a second native object, built from a delegate or a handler, and calls native Invoke, rethrowing
/// any pending native exception.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex : global::System.IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each platform-invoke call that
  /// receives it. Dispose replaces it with a zero pointer, and later calls treat that as already
  /// released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose and swigRelease clear it before
  /// letting the pointer go, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the nested Action subclass. While allocated, it keeps that object reachable even
  /// after every managed reference is dropped.
  /// </summary>
  private global::System.Runtime.InteropServices.GCHandle _handle;

  /// <summary>
  /// Adopts an existing native pointer without creating anything. cMemoryOwn decides whether
  /// Dispose will delete it, so pass false for an object the native side still owns.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
  /// failing on the field access.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The pointer is captured first, and the own flag is
  /// cleared so the following Dispose only zeroes the stored pointer without deleting. The captured
  /// pointer is then returned. A non-owning wrapper throws instead, and null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. In that case
  /// the native object is deleted from the finalizer thread.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes explicit disposal with the finalizer. A second call finds the zero handle
  /// and does nothing, and both paths release in the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that no later path can delete the same native object
          // again.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion builds a new Native wrapper through its handler constructor. That wrapper owns
  /// its own native object and is disposed separately from this handler.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler);
  }

  /// <summary>
  /// Creates and owns a new native object, then registers the overridden callbacks. The connect
  /// step must come after the chained constructor because it passes swigCPtr.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each delegate field stays null unless the runtime type overrides the matching method. All
  /// three, null or not, go to the native side in the fixed order alloc, release, Invoke. Holding
  /// them in fields keeps them reachable for as long as this object lives, which function pointers
  /// made from them depend on.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Returns true only for an override declared below this class. For Action.Invoke, the name
  /// matches, and its six parameter types equal the six listed types. It is virtual, Action is a
  /// subclass, and its base definition is declared here, so the two declaring types differ. The
  /// abstract declarations in this class fail, since a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // The DeclaringType check comes first because the IsSubclassOf call below reads it.
      if (methodInfo.DeclaringType == null || !methodInfo.Name.Equals(methodName))
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool hasDerivedMethod = true;
      // Types must match exactly. A parameter of a base or derived type makes the method count as
      // a different one.
      for (int i = 0; i < parameters.Length; i++)
        hasDerivedMethod = hasDerivedMethod && parameters[i].ParameterType == methodTypes[i];
      if (hasDerivedMethod && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// Rebuilds managed arguments from raw values. A zero controller pointer becomes null, and any
  /// other becomes a non-owning wrapper. Both identifier wrappers are created as owning. The two
  /// integers are cast straight to their enums with no range check, so an unlisted value arrives as
  /// an unnamed enum member.
  /// </summary>
  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, global::System.IntPtr owningEntity, int descriptorType, ushort descriptorIndex) {
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, new la.avdecc.UniqueIdentifier(owningEntity, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex);
  }

  /// <summary>
  /// Parameter lists used to recognise overrides. The third must track Invoke's signature, or its
  /// override goes undetected and its delegate stays null.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };

  /// <summary>
  /// Lets a plain delegate serve as the handler. It overrides all three abstract methods, and the
  /// base parameterless constructor runs before its body, so all three delegates are connected.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex {
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> _callback;
    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A Normal handle keeps this object reachable from the handle table until unmanagedRelease
      // frees it, whatever managed references exist.
      _handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, global::System.Runtime.InteropServices.GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // The IsAllocated guard turns a release without a prior alloc, or a second release, into a
      // no-op.
      if (_handle.IsAllocated) _handle.Free();
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, la.avdecc.UniqueIdentifier arg3, la.avdecc.entity.model.DescriptorType arg4, ushort arg5) {
      // With a null callback, every invocation does nothing.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  /// <summary>
  /// Delegate shapes handed to the native connect call. The third carries raw pointers and integers
  /// that SwigDirectorMethodInvoke converts.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, global::System.IntPtr owningEntity, int descriptorType, ushort descriptorIndex);
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex_2 swigDelegate2;

  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.UniqueIdentifier owningEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex);
}

/// <summary>
/// Owns a separate native object that can be invoked from managed code. Its ownership, release and
/// disposal follow the same pattern as the handler class.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned delegate captures this instance, keeping it reachable while the delegate lives.
  /// Every call goes through native Invoke.
  /// </summary>
  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative instance) {
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>((arg0, arg1, arg2, arg3, arg4, arg5) => instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5));
  }

  /// <summary>
  /// Traced through the code: the delegate is wrapped in a new Action, which connects its
  /// callbacks. The implicit operator turns that Action into a Native through the handler
  /// constructor, and getCPtr takes that Native's pointer for the native constructor. The result is
  /// owned by this object.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex.Action(arg0))), true) {
    // Turns any error recorded by the native constructor into a managed exception here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.UniqueIdentifier owningEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
    // Wrappers are reduced to their pointers and enums to int, while descriptorIndex passes
    // through unchanged.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, la.avdecc.UniqueIdentifier.getCPtr(owningEntity), (int)descriptorType, descriptorIndex);
    // Checked after the call so an exception raised while native code ran surfaces to this caller.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handler is passed by pointer only. Its own flag is untouched, so it stays responsible for
  /// its own native object.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndex.getCPtr(in_)), true) {
  }
}
