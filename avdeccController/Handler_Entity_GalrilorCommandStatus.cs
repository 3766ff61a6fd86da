/*
 * Defines an abstract managed handler for a callback taking an entity and a GalrilorCommandStatus,
 * backed by a native object that calls back into managed code. The parameterless constructor
 * creates the owned native object and then connects it. Reflection decides which of
 * unmanagedAlloc, unmanagedRelease and Invoke a subclass overrides, and only those get a delegate
 * passed to native code. Native calls arrive through the private SwigDirectorMethod trampolines,
 * which turn raw pointers and ints into managed values before calling the overrides. The nested
 * Action adapts a plain delegate and pins itself between unmanagedAlloc and unmanagedRelease.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_GalrilorCommandStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_0();
  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_1();
  /// <summary>
  /// Raw form seen by native code: the entity arrives as a pointer and the status as an int.
  /// </summary>
  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_2(IntPtr entity, int status);
  /// <summary>
  /// Only the Action subclass sets this; a Normal handle stops the object from being collected
  /// until it is freed.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Delegates are held in fields so they live as long as this object, because native code keeps
  /// function pointers to them.
  /// </summary>
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_0 swigDelegate0;
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_1 swigDelegate1;
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_2 swigDelegate2;

  /// <summary>
  /// Exact parameter lists used to find each override; the index matches the delegate number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.controller.ControlledEntity), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus) };

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_GalrilorCommandStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_GalrilorCommandStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_GalrilorCommandStatus obj) {
    if (obj != null) {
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

  ~Handler_Entity_GalrilorCommandStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_GalrilorCommandStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  protected abstract void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status);

  public static implicit operator Handler_Entity_GalrilorCommandStatusNative(Handler_Entity_GalrilorCommandStatus handler) {
    return new Handler_Entity_GalrilorCommandStatusNative(handler);
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper, so swigCPtr is valid before
  /// SwigDirectorConnect passes it to native code.
  /// </summary>
  public Handler_Entity_GalrilorCommandStatus() : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatus(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_2(SwigDirectorMethodInvoke);
    // Any method the subclass did not override is passed as a null delegate.
    avdeccControllerPINVOKE.Handler_Entity_GalrilorCommandStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Non-public instance methods are included because the overrides are protected.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must match exactly, so an overload with a different enum or a base type does not
        // count.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // A match needs an override declared in a subclass: for Action.Invoke the base definition is
      // declared here, so the declaring types differ and it counts, while the abstract declaration
      // itself fails the subclass test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_GalrilorCommandStatus)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr entity, int status) {
    // A zero entity pointer becomes null, otherwise a non-owning wrapper (false), so disposing it
    // never deletes the native entity; the int is cast back to the enum unchecked.
    Invoke((entity == IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(entity, false)), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status);
  }

  /// <summary>
  /// Adapts an Action delegate to this handler so plain lambdas can be used as callbacks.
  /// </summary>
  public class Action : Handler_Entity_GalrilorCommandStatus {
    private readonly Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> _callback;
    public Action(Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // Keeps this Action reachable even with no managed references left, until unmanagedRelease
      // frees the handle.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // The IsAllocated check makes a release without an earlier alloc, or a second release, do
      // nothing.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    public static implicit operator Handler_Entity_GalrilorCommandStatus.Action(Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> callback) {
      return new Handler_Entity_GalrilorCommandStatus.Action(callback);
    }

    protected override void Invoke(la.avdecc.controller.ControlledEntity arg0, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg1) {
      // A null callback makes Invoke a no-op.
      if (_callback != null) _callback(arg0, arg1);
    }

  }

}
