/*
 * Bridges managed callbacks to native avdecc controller handlers that take a controller, an entity
 * identifier, a GalrilorCommandStatus, two ushort indexes and either a strings or a timing
 * descriptor. Each descriptor kind has two types: an abstract director class whose subclass
 * overrides are handed to native code as delegates, and a Native wrapper that owns a native
 * handler object and can be invoked directly or turned into a System.Action. A System.Action
 * becomes a Native handler in three steps: it is wrapped in the nested Action subclass, converted
 * to a Native wrapper, and that wrapper's pointer is passed to a second native constructor.
 * Through the delegates, native code can call unmanagedAlloc, Invoke and unmanagedRelease on the
 * managed object, and the GCHandle taken in unmanagedAlloc keeps it reachable until
 * unmanagedRelease frees it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native handler object whose address is held in swigCPtr; swigCMemOwn decides whether
/// disposing this wrapper deletes that object or only forgets it.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the length of
    // any native call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative obj) {
    // Hands the native object to the caller: ownership must be held, the flag is cleared, the
    // wrapper is disposed and the saved handle is returned. A null argument yields a zero handle.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what makes Dispose drop the pointer without deleting
      // the object being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative() {
    // The finalizer takes the same path as Dispose, so an owned native object that is never
    // disposed explicitly is still deleted when the wrapper is collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed; if it did run, it would find a zero
    // handle and do nothing.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) serialises Dispose calls from different threads; the disposing argument is not
    // consulted, so the explicit and finalizer paths do the same work.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later Dispose on this wrapper can reach
          // the delete a second time.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a non-owning wrapper simply forgets
        // its pointer and every later Dispose is a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative instance) {
    // The returned System.Action captures this wrapper and forwards each call to Invoke, so the
    // wrapper has to stay undisposed while the action can be called; after Dispose, Invoke passes
    // a zero handle.
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.StringsDescriptor arg5) => {
        instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    });
  }

  /// <summary>
  /// The callback is wrapped in the nested Action subclass, whose base constructor connects its
  /// overrides to native code. The implicit operator then turns that object into a second Native
  /// wrapper built by the SWIG_1 constructor, and that wrapper's handle goes to the SWIG_0
  /// constructor, whose result this object owns.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative.getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative)(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor)new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.Action(arg0))), true) {
    // A failure inside the native constructor is recorded as a pending exception, which is checked
    // and rethrown here once control is back in managed code.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort stringsIndex, la.avdecc.entity.model.StringsDescriptor descriptor) {
    // Each argument is converted to what the native call takes: wrappers become handles through
    // getCPtr (null becomes a zero handle), the status enum is cast to int, and both indexes pass
    // through unchanged.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, stringsIndex, la.avdecc.entity.model.StringsDescriptor.getCPtr(descriptor));
    // Any exception recorded while the native handler ran is thrown here, after the native call
    // has returned.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native handler from an existing director object's pointer; this wrapper owns the
  /// new handler, not the director object.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.getCPtr(in_)), true) {
  }

}

/// <summary>
/// Base for handlers whose overrides are called from native code. The parameterless constructor
/// creates the native counterpart and connects delegates, while the (IntPtr, bool) constructor only
/// wraps an existing pointer and connects nothing.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor obj) {
    if (obj != null) {
      // Ownership is required and cleared before Dispose, so Dispose drops the pointer without
      // running the native delete.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor() {
    // Deletes an owned native counterpart if the object was never disposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Same locking and zeroing rules as the Native wrapper's Dispose; disposing is ignored.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion creates a separate owned Native wrapper around a new native handler built from
  /// this object's pointer.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(handler);
  }

  /// <summary>
  /// The native counterpart is created first because SwigDirectorConnect passes swigCPtr to the
  /// connect call.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The delegates are stored in fields so they stay referenced by this object while native code
  /// may call through them; a delegate whose method is not overridden stays null.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2 swigDelegate2;

  private void SwigDirectorConnect() {
    // A delegate is created only when the runtime type overrides the method with exactly the
    // parameter list in the matching swigMethodTypes array; the delegates not set are passed to
    // native code as null.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2(SwigDirectorMethodInvoke);

    // Registers all three delegates, including the null ones, against this object's native
    // counterpart.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Non-public methods are included because all three overridable methods are protected.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      bool hasDerivedMethod = methodInfo.DeclaringType != null && methodInfo.Name.Equals(methodName);
      if (hasDerivedMethod) {
        var parameters = methodInfo.GetParameters();
        // Parameter counts must match before types are compared; the empty arrays for
        // unmanagedAlloc and unmanagedRelease match only parameterless methods.
        hasDerivedMethod = parameters.Length == methodTypes.Length;
        if (hasDerivedMethod) {
          for (int i = 0; i < parameters.Length; i++) {
            // Types are compared for exact equality, so an overload taking a subtype of a listed
            // parameter type does not match.
            hasDerivedMethod = hasDerivedMethod && parameters[i].ParameterType == methodTypes[i];
          }
          // The method must be virtual, declared in a subclass, and declared somewhere other than
          // its base definition. For Action, Invoke is declared by Action while its base
          // definition is declared by this abstract class, so the test passes.
          hasDerivedMethod = hasDerivedMethod && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
        }
      }
      // Returns on the first qualifying method; false means the matching delegate stays null.
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Entry points native code reaches through swigDelegate0 and swigDelegate1; each forwards to the
  /// subclass override.
  /// </summary>
  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// A zero controller pointer becomes null; otherwise the controller and descriptor are wrapped
  /// without ownership, the UniqueIdentifier wrapper is created with ownership set to true, and the
  /// int status is cast to the enum without any range check.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort stringsIndex, IntPtr descriptor) {
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, stringsIndex, new la.avdecc.entity.model.StringsDescriptor(descriptor, false));
  }

  /// <summary>
  /// SwigDerivedClassHasMethod matches against these lists; swigMethodTypes2 must stay in step with
  /// the Invoke signature, or the override is not found and Invoke is never connected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.StringsDescriptor) };
  /// <summary>
  /// Reached through swigDelegate0; Action takes a GCHandle on itself here.
  /// </summary>
  protected abstract void unmanagedAlloc();

  /// <summary>
  /// Reached through swigDelegate1; Action frees that handle here.
  /// </summary>
  protected abstract void unmanagedRelease();

  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort stringsIndex, la.avdecc.entity.model.StringsDescriptor descriptor);

  /// <summary>
  /// Delegate shapes passed to native code; the third takes the raw form of Invoke's arguments,
  /// with pointers as IntPtr and the status as int.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort stringsIndex, IntPtr descriptor);

  /// <summary>
  /// Private to this class but set by the nested Action, which nesting allows; a Normal handle
  /// keeps the object reachable without pinning it.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle _handle;

  /// <summary>
  /// Adapts a System.Action to this handler. It overrides all three methods, so the base
  /// constructor connects every delegate.
  /// </summary>
  public class Action: Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor
  {
    private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor> _callback;
    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor> callback) 
    {
      _callback = callback;
    }
    protected override void unmanagedAlloc() {
      // The handle roots this object while native code holds it, even if no managed reference
      // remains.
      _handle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Normal);
    }
    protected override void unmanagedRelease() {
      // The IsAllocated guard makes a release with no prior alloc, or a second release, do
      // nothing, because Free on the field resets it.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    /// <summary>
    /// Lets a lambda or method group be passed wherever this Action type is expected.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor.Action(callback);
      }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.StringsDescriptor arg5)
    {
      // A null callback makes this a no-op. That includes any call that arrives before the
      // constructor body stores _callback, since the base constructor connects the delegates
      // first.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

}

/// <summary>
/// Timing counterpart of the strings Native wrapper, with a TimingDescriptor as the last argument;
/// ownership, release and disposal follow the same rules.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative obj) {
    if (obj != null) {
      // A wrapper that does not own its object cannot hand it over; the throw happens before
      // anything changes.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative() {
    // Same path as Dispose, so an owned handler that is never disposed is deleted on collection.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal, ignores disposing, and deletes only an owned, non-zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(swigCPtr);
        }
        // Zeroing the handle makes repeated Dispose calls harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative instance) {
    // The captured wrapper must outlive every call made through the returned action.
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor>((la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.TimingDescriptor arg5) => {
        instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    });
  }

  /// <summary>
  /// Same chain as the strings version: wrap in Action, convert to a Native wrapper through SWIG_1,
  /// then build and own the SWIG_0 result.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative.getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative)(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor)new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor.Action(arg0))), true) {
    // Rethrows a failure recorded during native construction.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort timingIndex, la.avdecc.entity.model.TimingDescriptor descriptor) {
    // Arguments are converted as in the strings Invoke; timingIndex passes through as a ushort.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, timingIndex, la.avdecc.entity.model.TimingDescriptor.getCPtr(descriptor));
    // Surfaces any exception recorded during the native call.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the handler built from the director object's pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor.getCPtr(in_)), true) {
  }

}

/// <summary>
/// Timing counterpart of the strings director base; only the parameterless constructor connects
/// delegates.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first keeps the following Dispose from deleting the handed-out object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when the handle is non-zero and owned, then zeroes it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor handler) {
    // Every conversion yields a new, separately owned Native wrapper.
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(handler);
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect uses swigCPtr.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Kept as fields so the delegates given to native code stay referenced by this object.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_2 swigDelegate2;

  private void SwigDirectorConnect() {
    // Each delegate is created only for a method the runtime type overrides; the others go to
    // native code as null.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_2(SwigDirectorMethodInvoke);

    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      bool hasDerivedMethod = methodInfo.DeclaringType != null && methodInfo.Name.Equals(methodName);
      if (hasDerivedMethod) {
        var parameters = methodInfo.GetParameters();
        // Parameter counts are compared first, then each type for exact equality.
        hasDerivedMethod = parameters.Length == methodTypes.Length;
        if (hasDerivedMethod) {
          for (int i = 0; i < parameters.Length; i++) {
            hasDerivedMethod = hasDerivedMethod && parameters[i].ParameterType == methodTypes[i];
          }
          // An override declared in a subclass of this base passes; a method whose base definition
          // is declared in the same type does not.
          hasDerivedMethod = hasDerivedMethod && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
        }
      }
      // The first qualifying method ends the search.
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Forwarders that native code calls through the first two delegates.
  /// </summary>
  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// A zero controller becomes null, while a zero descriptor pointer is still wrapped; only the
  /// UniqueIdentifier wrapper is created with ownership set to true.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort timingIndex, IntPtr descriptor) {
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, timingIndex, new la.avdecc.entity.model.TimingDescriptor(descriptor, false));
  }

  /// <summary>
  /// These lists must match the abstract signatures exactly for the overrides to be found.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.TimingDescriptor) };
  /// <summary>
  /// Action takes its GCHandle here.
  /// </summary>
  protected abstract void unmanagedAlloc();

  /// <summary>
  /// Action frees its GCHandle here.
  /// </summary>
  protected abstract void unmanagedRelease();

  /// <summary>
  /// Receives the managed wrappers built by SwigDirectorMethodInvoke.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort timingIndex, la.avdecc.entity.model.TimingDescriptor descriptor);

  /// <summary>
  /// Raw delegate shapes handed to the timing connect call.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort timingIndex, IntPtr descriptor);

  /// <summary>
  /// Set and freed only by the nested Action overrides.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle _handle;

  /// <summary>
  /// All three methods are overridden, so every delegate is connected.
  /// </summary>
  public class Action: Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor
  {
    private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor> _callback;
    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor> callback) 
    {
      _callback = callback;
    }
    protected override void unmanagedAlloc() {
      // Roots this object until unmanagedRelease is called.
      _handle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Normal);
    }
    protected override void unmanagedRelease() {
      // Safe to call without a prior alloc or more than once.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    /// <summary>
    /// Lets a plain callback be used where this Action is expected.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor.Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptor.Action(callback);
      }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.TimingDescriptor arg5)
    {
      // Does nothing when the callback is null, including calls that arrive before the constructor
      // body has run.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

}
