/*
 * Lets a native callback that takes a controller interface, an entity ID, an MVU command status, a
 * system unique ID and a fixed string run in either direction between native and managed code. The
 * abstract handler wraps a native object. Its constructor wires that object's slots to delegates
 * that forward into the overridable unmanagedAlloc, unmanagedRelease and Invoke. The nested Action
 * subclass turns a System.Action into such a handler, and the Native class wraps a native callable
 * built from an action or from a handler. Both wrappers share one ownership rule: swigCMemOwn
 * decides whether Dispose deletes the native object, and swigRelease hands that duty to the
 * caller.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native code calls subclasses back through three delegates; derived classes supply the work by
/// overriding the three abstract methods.
/// </summary>
public abstract class Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString : global::System.IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef so this wrapper stays reachable during each P/Invoke
  /// call that receives it; it is reset to zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the parameterless constructor sets it,
  /// the pointer constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;
/// <summary>
/// Held in fields so the delegates stay reachable as long as this wrapper, since native code keeps
/// only function pointers to them; each stays null when the matching method is not overridden.
/// </summary>
private Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_0 swigDelegate0;
private Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_1 swigDelegate1;
private Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_2 swigDelegate2;

  /// <summary>
  /// Set only by Action.unmanagedAlloc; a normal GCHandle keeps the Action reachable even when no
  /// managed reference to it remains, until unmanagedRelease frees it.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle _handle;

  /// <summary>
  /// Reached from native code through swigDelegate0.
  /// </summary>
  protected abstract void unmanagedAlloc();

  /// <summary>
  /// Reached from native code through swigDelegate1.
  /// </summary>
  protected abstract void unmanagedRelease();

  /// <summary>
  /// Reached from native code through swigDelegate2, after SwigDirectorMethodInvoke has wrapped the
  /// raw pointers.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.MvuCommandStatus status, la.avdecc.UniqueIdentifier systemUniqueID, la.avdecc.entity.model.AvdeccFixedString systemName);

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString obj) {
    // A null object maps to a zero pointer, so native code receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString obj) {
    if (obj != null) {
      // Refuses when ownership was never held or was already released, so ownership cannot be
      // handed out twice.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the pointer without deleting the
      // native object, which now belongs to whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock, with the flag cleared before deleting, keeps an explicit Dispose and the finalizer
    // from deleting the same object twice.
    lock(this) {
      // Later calls find a zero pointer and do nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a new Native wrapper through the constructor that takes a handler; that wrapper owns
  /// its own native object.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString handler) => new Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(handler);

  /// <summary>
  /// Allocates a native object owned by this wrapper, then connects the delegates, so the pointer
  /// must exist before SwigDirectorConnect runs.
  /// </summary>
  public Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_2(SwigDirectorMethodInvoke);
    // Passes all three delegates, with null for any method the runtime type does not override.
    avdeccPINVOKE.Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType returns the runtime type, so overrides declared in a subclass are included in the
    // search.
    foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; ++i) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // Matches only a virtual method declared in a subclass whose base definition lies elsewhere,
      // that is, an override. For example, Action.Invoke is declared in Action while its base
      // definition is declared here, so it counts.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, IntPtr systemUniqueID, IntPtr systemName) {
    // The controller becomes null for a zero pointer and is wrapped without ownership; both
    // UniqueIdentifier wrappers take ownership, so disposing them deletes their native objects;
    // systemName is not owned; status is cast back from int.
    Invoke((controller == IntPtr.Zero ? null : new la.avdecc.entity.controller.Interface(controller, false)), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.MvuCommandStatus)status, new la.avdecc.UniqueIdentifier(systemUniqueID, true), new la.avdecc.entity.model.AvdeccFixedString(systemName, false));
  }

  /// <summary>
  /// Adapts a System.Action to the handler, so a lambda can be passed wherever a handler is
  /// expected.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString {
    private readonly System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> _callback;

    public Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> callback) => _callback = callback;

    /// <summary>
    /// Pins this handler so the garbage collector keeps it alive while native code holds it.
    /// </summary>
    protected override void unmanagedAlloc() => _handle = GCHandle.Alloc(this);

    /// <summary>
    /// The IsAllocated check makes a release without a prior alloc, or a second release, do
    /// nothing, since Free clears the field's handle.
    /// </summary>
    protected override void unmanagedRelease() { if (_handle.IsAllocated) _handle.Free(); }

    /// <summary>
    /// Lets a compatible lambda or method group convert directly to an Action handler.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> callback) => new Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.Action(callback);

    /// <summary>
    /// A null callback makes invocation a no-op.
    /// </summary>
    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.MvuCommandStatus arg2, la.avdecc.UniqueIdentifier arg3, la.avdecc.entity.model.AvdeccFixedString arg4) => _callback?.Invoke(arg0, arg1, arg2, arg3, arg4);
  }

  /// <summary>
  /// Native-facing signatures for the three slots; the status enum travels as an int.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString_2(IntPtr controller, IntPtr entityID, int status, IntPtr systemUniqueID, IntPtr systemName);

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod compares against; an override must use exactly
  /// these types to be connected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.MvuCommandStatus), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
}

/// <summary>
/// Wraps a native callable of the same signature that managed code can invoke directly or convert
/// to a System.Action.
/// </summary>
public class Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative obj) {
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

  ~Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative() {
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
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned action captures the instance, keeping it reachable, and calls the native Invoke
  /// each time it runs.
  /// </summary>
  public static implicit operator System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString>(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative instance) => (arg0, arg1, arg2, arg3, arg4) => instance.Invoke(arg0, arg1, arg2, arg3, arg4);

  /// <summary>
  /// Wraps arg0 in an Action handler, casts it to the base type so getCPtr yields its native
  /// pointer, and builds the native callable from that pointer.
  /// </summary>
  public Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative__SWIG_0(getCPtr((Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString)new Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.Action(arg0))), true) {
    // Rethrows any exception the native constructor recorded.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.MvuCommandStatus status, la.avdecc.UniqueIdentifier systemUniqueID, la.avdecc.entity.model.AvdeccFixedString systemName) {
    // Each wrapper becomes its native pointer through getCPtr, so null arguments arrive as zero
    // pointers; status is passed as an int.
    avdeccPINVOKE.Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, la.avdecc.UniqueIdentifier.getCPtr(systemUniqueID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(systemName));
    // Rethrows an exception recorded on the native side during the call.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native callable from an existing handler's pointer; a null handler passes a zero
  /// pointer.
  /// </summary>
  public Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative__SWIG_1(Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedString.getCPtr(in_)), true) {
  }
}
