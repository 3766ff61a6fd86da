/*
 * Abstract base for managed handlers that native code calls with a ControlledEntity and an
 * AaCommandStatus. Construction creates an owned native object, then uses reflection to find which
 * of unmanagedAlloc, unmanagedRelease and Invoke a subclass overrides, and connects a delegate for
 * each of them. Native calls arrive as a raw entity pointer and an int, which
 * SwigDirectorMethodInvoke turns into a ControlledEntity wrapper and the status enum before
 * calling the override. Action adapts a plain delegate and keeps itself reachable with a GCHandle
 * between alloc and release.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_AaCommandStatus : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _handle;
  private SwigDelegateHandler_Entity_AaCommandStatus_0 swigDelegate0;
  private SwigDelegateHandler_Entity_AaCommandStatus_1 swigDelegate1;
  /// <summary>
  /// Holding the connected delegates in fields keeps them referenced for the life of this instance;
  /// each stays null when its method has no override.
  /// </summary>
  private SwigDelegateHandler_Entity_AaCommandStatus_2 swigDelegate2;

  protected abstract void unmanagedAlloc();
  
  protected abstract void unmanagedRelease();
  
  protected abstract void Invoke(global::la.avdecc.controller.ControlledEntity entity, global::la.avdecc.entity.LocalEntity.AaCommandStatus status);
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_AaCommandStatus(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_AaCommandStatus obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_AaCommandStatus obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Handler_Entity_AaCommandStatus() {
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
          avdeccControllerPINVOKE.delete_Handler_Entity_AaCommandStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gives the handler to a new Handler_Entity_AaCommandStatusNative, which wraps it in a second
  /// native object owned by that wrapper.
  /// </summary>
  public static implicit operator Handler_Entity_AaCommandStatusNative(Handler_Entity_AaCommandStatus handler) {
    return new Handler_Entity_AaCommandStatusNative(handler);
  }

/// <summary>
/// swigCPtr must hold the new owned pointer before SwigDirectorConnect runs, which the chained
/// constructor ensures.
/// </summary>
public Handler_Entity_AaCommandStatus() : this(avdeccControllerPINVOKE.new_Handler_Entity_AaCommandStatus(), true) {
  SwigDirectorConnect();
}

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_AaCommandStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_AaCommandStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_AaCommandStatus_2(SwigDirectorMethodInvoke);
    // Null delegates are passed for methods that have no override.
    avdeccControllerPINVOKE.Handler_Entity_AaCommandStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Scans public and non-public instance methods and returns true for the first one with this name
  /// and exact parameter types that a subclass declares as an override. For Invoke, the list holds
  /// the managed types, not the IntPtr and int the native delegate uses.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // Requiring a subclass as declaring type, and a different base definition, excludes this
      // class's own abstract declarations and methods hidden with new.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_AaCommandStatus)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    return false;
  }

  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  private void SwigDirectorMethodInvoke(global::System.IntPtr entity, int status) {
    // A zero entity pointer becomes null; otherwise the entity is wrapped with false as the second
    // argument, the same position this file's constructors use for memory ownership. The int is
    // cast straight to the enum, so a value with no named member passes through unchecked.
    Invoke((entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.entity.LocalEntity.AaCommandStatus)status);
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.LocalEntity.AaCommandStatus) };

  public class Action : Handler_Entity_AaCommandStatus
  {
    private readonly global::System.Action<global::la.avdecc.controller.ControlledEntity, global::la.avdecc.entity.LocalEntity.AaCommandStatus> _callback;
    public Action(global::System.Action<global::la.avdecc.controller.ControlledEntity, global::la.avdecc.entity.LocalEntity.AaCommandStatus> callback) { _callback = callback; }
    
    protected override void unmanagedAlloc() 
    {
      // Keeps this Action reachable from a GCHandle until unmanagedRelease frees it, so the
      // callback is not collected in the meantime.
      _handle = GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease() 
    {
      // The IsAllocated check makes a repeated or early release do nothing.
      if (_handle.IsAllocated)
      {
        _handle.Free();
      }
    }
    
    public static implicit operator Handler_Entity_AaCommandStatus.Action(global::System.Action<global::la.avdecc.controller.ControlledEntity, global::la.avdecc.entity.LocalEntity.AaCommandStatus> callback)
    {
      return new Handler_Entity_AaCommandStatus.Action(callback);
    }
      
    protected override void Invoke(global::la.avdecc.controller.ControlledEntity arg0, global::la.avdecc.entity.LocalEntity.AaCommandStatus arg1)
    {
      // A null callback makes each call do nothing.
      _callback?.Invoke(arg0, arg1);
    }
  }

  public delegate void SwigDelegateHandler_Entity_AaCommandStatus_0();
  public delegate void SwigDelegateHandler_Entity_AaCommandStatus_1();
  public delegate void SwigDelegateHandler_Entity_AaCommandStatus_2(global::System.IntPtr entity, int status);

}
