/*
 * Defines an abstract managed handler for a callback taking an entity, a GalrilorCommandStatus and
 * a ushort operation ID, with a native object that calls back into it. Construction creates the
 * owned native object and then connects it, passing delegates only for the members a subclass
 * overrides. Overrides are found by reflection on name and exact parameter types. Native calls go
 * through the private SwigDirectorMethod trampolines, which wrap the entity pointer and cast the
 * status before reaching the override. The nested Action turns a three-argument delegate into a
 * handler and pins itself with a GCHandle between unmanagedAlloc and unmanagedRelease.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_GalrilorCommandStatus_OperationID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_0();
  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_1();
  /// <summary>
  /// Native-side signature: entity as a raw pointer, status as an int, operation ID passed through
  /// unchanged.
  /// </summary>
  public delegate void SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_2(IntPtr entity, int status, ushort operationID);
  /// <summary>
  /// Set by the Action subclass when native code asks it to pin itself.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Held in fields so the delegates stay reachable while native code keeps function pointers to
  /// them.
  /// </summary>
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_0 swigDelegate0;
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_1 swigDelegate1;
  private SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_2 swigDelegate2;

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Signature used to recognise an Invoke override; a method taking an int instead of ushort would
  /// not match.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.controller.ControlledEntity), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort) };

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_GalrilorCommandStatus_OperationID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_GalrilorCommandStatus_OperationID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_GalrilorCommandStatus_OperationID obj) {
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

  ~Handler_Entity_GalrilorCommandStatus_OperationID() {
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
          avdeccControllerPINVOKE.delete_Handler_Entity_GalrilorCommandStatus_OperationID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  protected abstract void Invoke(la.avdecc.controller.ControlledEntity entity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort operationID);

  public static implicit operator Handler_Entity_GalrilorCommandStatus_OperationIDNative(Handler_Entity_GalrilorCommandStatus_OperationID handler) {
    return new Handler_Entity_GalrilorCommandStatus_OperationIDNative(handler);
  }

  /// <summary>
  /// The native object must exist before connecting, because SwigDirectorConnect passes swigCPtr to
  /// native code.
  /// </summary>
  public Handler_Entity_GalrilorCommandStatus_OperationID() : this(avdeccControllerPINVOKE.new_Handler_Entity_GalrilorCommandStatus_OperationID(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_GalrilorCommandStatus_OperationID_2(SwigDirectorMethodInvoke);
    // Members without an override are sent as null delegates.
    avdeccControllerPINVOKE.Handler_Entity_GalrilorCommandStatus_OperationID_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type, including non-public members, since overrides are protected.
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
        // Parameter types are compared exactly, position by position.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Accepts only a virtual method declared in a subclass whose base definition lives
      // elsewhere, i.e. a real override; the abstract declaration here fails the subclass test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_GalrilorCommandStatus_OperationID)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr entity, int status, ushort operationID) {
    // A zero entity pointer becomes null, otherwise a non-owning wrapper, so the native entity is
    // not deleted when that wrapper goes away.
    Invoke((entity == IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(entity, false)), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, operationID);
  }

  /// <summary>
  /// Adapts an Action delegate so callers can pass a lambda where this handler is needed.
  /// </summary>
  public class Action : Handler_Entity_GalrilorCommandStatus_OperationID {
    private readonly Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> _callback;
    public Action(Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // The Normal handle keeps this object alive without managed references until
      // unmanagedRelease.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // Freeing only when allocated makes repeated or unpaired releases harmless.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    public static implicit operator Handler_Entity_GalrilorCommandStatus_OperationID.Action(Action<la.avdecc.controller.ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> callback) {
      return new Handler_Entity_GalrilorCommandStatus_OperationID.Action(callback);
    }

    protected override void Invoke(la.avdecc.controller.ControlledEntity arg0, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg1, ushort arg2) {
      // With a null callback, native calls reach this method and do nothing.
      if (_callback != null) _callback(arg0, arg1, arg2);
    }

  }

}
