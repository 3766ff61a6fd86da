/*
 * Wraps a native handler object in an abstract managed class whose subclasses receive callbacks
 * with a controller, an entity identifier and a GalrilorCommandStatus. Construction gets a native
 * pointer from avdeccPINVOKE, then reflection decides which of unmanagedAlloc, unmanagedRelease
 * and Invoke the runtime type overrides, and a delegate for each found override is passed to the
 * native connect call. Callbacks from native code enter through the SwigDirectorMethod* methods,
 * which build managed wrappers from the raw pointers. The nested Action forwards callbacks to a
 * System.Action, and swigCMemOwn with Dispose or swigRelease governs who deletes the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus : IDisposable {
  /// <summary>
  /// The HandleRef keeps this object reachable during native calls that take the pointer; zeroed
  /// after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus obj) {
    // Null maps to a zero handle so callers can pass a missing handler on to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus obj) {
    if (obj != null) {
      // Refuses to release a pointer this wrapper does not own.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership moves to the caller: Dispose then only zeroes the handle and skips the delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Disposal already done, so the finalizer is not needed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal; once swigCPtr is zero the body is skipped.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so the native delete cannot be reached twice for this pointer.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_1();
  /// <summary>
  /// Raw form of Invoke as called from native code.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_2(IntPtr controller, IntPtr entityID, int status);

  /// <summary>
  /// Assigned only by Action.unmanagedAlloc to pin the Action against collection while native code
  /// refers to it.
  /// </summary>
  private GCHandle _handle;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_1 swigDelegate1;
  /// <summary>
  /// Held in fields so the delegates are not collected while native code may still call them.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_2 swigDelegate2;
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  /// <summary>
  /// Order and types must equal Invoke's parameters exactly, or Invoke is not detected as
  /// overridden.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus) };


  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status);

  /// <summary>
  /// Handler that forwards native callbacks to a stored System.Action.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus {
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> _callback;

    /// <summary>
    /// Runs after the base default constructor has already created and connected the native object.
    /// </summary>
    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // Keeps this object alive with no managed references until unmanagedRelease frees the
      // handle.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // Safe to call when nothing was allocated or the handle was already freed.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    public static implicit operator Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> callback)
    {
       return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status) {
      // No callback means the invocation is silently dropped.
      _callback?.Invoke(controller, entityID, status);
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatusNative(Handler_UniqueIdentifier_GalrilorCommandStatus handler)
  {
     // Any handler converts to a Native wrapper by passing its pointer to that class's
     // constructor.
     return new Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler);
  }
  /// <summary>
  /// Creates an owned native object, then connects overrides once swigCPtr is set.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Null delegates are passed for methods the runtime type does not override.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Includes non-public and inherited instance methods of the runtime type.
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // Counts as overridden only if virtual, declared on a subclass, and declared on a different
      // type than its base definition, as with Action.Invoke.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status) {
    // A zero controller becomes null and the controller is borrowed (false), while entityID is
    // wrapped as owned (true), so disposing that wrapper deletes its native identifier; status is
    // cast to the enum without a range check.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status);
  }
}
