/// <summary>
/// Lets managed code implement, and also call, a native callback that receives a controller, an
/// entity identifier, a command status and two 16-bit clock indices. The abstract handler creates
/// its native object and uses reflection to find which of its three abstract methods the runtime
/// type overrides. It then registers delegates for those overrides with the native side, which
/// calls back through private bridge methods. Action adapts a plain delegate and holds a GC handle
/// to itself while native code needs it. The Native class wraps the callable native form: it can be
/// built from a delegate or a handler, invoked directly, or turned back into a delegate.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting and swigRelease clears it before disposing, so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocated only by Action.unmanagedAlloc when native code asks for it. Until unmanagedRelease
  /// frees it, the handle keeps this object from being collected even if no managed reference
  /// remains.
  /// </summary>
  private global::System.Runtime.InteropServices.GCHandle _handle;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex obj) {
    // A null handler maps to a zero pointer, so native calls get a null object rather than a
    // NullReferenceException here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex obj) {
    if (obj != null) {
      // Transfers ownership out: it throws if this wrapper does not own the object. It copies the
      // pointer and clears the flag before Dispose, so Dispose only zeroes the stored handle and
      // the caller receives a still-live pointer.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Called from both Dispose and the finalizer. The lock keeps the check, delete and reset from
    // interleaving.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex(swigCPtr);
        }
        // Once the handle is zero, later calls skip everything, so repeated Dispose calls are
        // harmless.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The Native constructor taking a handler is used here, which hands this handler's pointer to
  /// the native side.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(handler);
  }

  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex(), true) {
    // GetType inside this base constructor already returns the subclass, so the reflection check
    // sees overrides from Action or any other derived class.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_2(SwigDirectorMethodInvoke);
    // Every delegate is passed, null or not; only overridden methods get a non-null delegate.
    // Keeping them in fields ties their lifetime to this object, which matters because native code
    // holds them.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods are both searched, because the overridable methods
    // are protected.
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || !methodInfo.Name.Equals(methodName))
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool hasDerivedMethod = true;
      for (int i = 0; i < parameters.Length; i++)
        hasDerivedMethod = hasDerivedMethod && parameters[i].ParameterType == methodTypes[i];
      // The method must be virtual, with the same name and exact parameter types, and declared in
      // a subclass of this class. Its declaring type must also differ from that of its base
      // definition. Action's Invoke passes: it is declared in Action and its base definition is
      // declared here. The abstract declarations here fail the subclass test.
      if (hasDerivedMethod && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort clockDomainIndex, ushort clockSourceIndex) {
    // A zero controller pointer becomes null and the status integer is cast back to the enum. The
    // two clock indices arrive as ushort and pass straight through. The controller wrapper does
    // not take ownership, so disposing it leaves the native controller alone.
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, clockDomainIndex, clockSourceIndex);
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  /// <summary>
  /// These must match the parameter types of the abstract Invoke exactly, including both ushort
  /// indices, or the override would not be detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort) };

  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex {
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort> _callback;
    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // Reached from native code through the director delegate. The Normal handle keeps this
      // Action reachable, and its callback with it, while native code may still call Invoke.
      _handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, global::System.Runtime.InteropServices.GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // Guarded so that a release with no earlier alloc, or a second release, does not throw from
      // GCHandle.Free.
      if (_handle.IsAllocated) _handle.Free();
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4) {
      // A null callback turns the call into a no-op.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4);
    }
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort clockDomainIndex, ushort clockSourceIndex);
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex_2 swigDelegate2;

  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort clockDomainIndex, ushort clockSourceIndex);
}

/// <summary>
/// Holds a native callback object that native code can call, as opposed to the abstract handler
/// that native code calls into. It has no director wiring; calls go out through Invoke.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative obj) {
    // A null instance gives a zero pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative obj) {
    if (obj != null) {
      // It throws unless this wrapper owns the native object. The flag is cleared before Dispose
      // so that the object survives and the returned pointer passes ownership to the caller.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The native object is deleted only when owned, and the handle is zeroed afterwards, so a
    // second Dispose or the finalizer does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort>(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative instance) {
    // The returned delegate captures this instance and forwards each call to Invoke, so the
    // instance must not be disposed while the delegate is in use.
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort>((arg0, arg1, arg2, arg3, arg4) => instance.Invoke(arg0, arg1, arg2, arg3, arg4));
  }

  /// <summary>
  /// The new Action is implicitly converted through the handler's conversion operator into a Native
  /// wrapper built from that handler, and that wrapper's pointer goes to the native constructor.
  /// The resulting object is owned here.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex.Action(arg0))), true) {
    // A native exception raised during construction is held as pending and rethrown here as a
    // managed exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort clockDomainIndex, ushort clockSourceIndex) {
    // Each argument is passed as its native pointer, and the status enum is cast to int. The two
    // indices go through unchanged.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, clockDomainIndex, clockSourceIndex);
    // This rethrows any exception that the native call left pending, so failures inside the
    // callback surface to the caller.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps an existing handler by passing its pointer to the native constructor. The new native
  /// object is owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndex.getCPtr(in_)), true) {
  }
}
