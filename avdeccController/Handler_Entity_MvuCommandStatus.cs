/*
 * Lets managed code supply a callback taking a ControlledEntity and an MvuCommandStatus. The
 * public constructor creates an owned native object and then connects it. Reflection finds which
 * of the three virtual methods a derived class overrides, and a delegate for each one found is
 * handed to the native side, leading to unmanagedAlloc, unmanagedRelease and Invoke. The nested
 * Action class forwards Invoke to a System.Action and holds a GCHandle on itself between the alloc
 * and release calls.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_MvuCommandStatus : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// _handle is set and freed only by a derived class. While it is allocated, it keeps this object
  /// reachable with no other managed reference.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// These fields keep the delegates referenced for as long as this object lives. The native side
  /// holds only function pointers to them, and a collected delegate would leave those pointers
  /// dangling.
  /// </summary>
  private SwigDelegateHandler_Entity_MvuCommandStatus_0 swigDelegate0;
  private SwigDelegateHandler_Entity_MvuCommandStatus_1 swigDelegate1;
  private SwigDelegateHandler_Entity_MvuCommandStatus_2 swigDelegate2;

  protected abstract void unmanagedAlloc();
  
  protected abstract void unmanagedRelease();
  
  protected abstract void Invoke(global::la.avdecc.controller.ControlledEntity entity, global::la.avdecc.entity.LocalEntity.MvuCommandStatus status);
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_MvuCommandStatus(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_MvuCommandStatus obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Handler_Entity_MvuCommandStatus() {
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
          avdeccControllerPINVOKE.delete_Handler_Entity_MvuCommandStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static implicit operator Handler_Entity_MvuCommandStatusNative(Handler_Entity_MvuCommandStatus handler) {
    return new Handler_Entity_MvuCommandStatusNative(handler);
  }

/// <summary>
/// Connecting must follow creation of the native object, because SwigDirectorConnect passes
/// swigCPtr to the native connect call.
/// </summary>
public Handler_Entity_MvuCommandStatus() : this(avdeccControllerPINVOKE.new_Handler_Entity_MvuCommandStatus(), true) {
  SwigDirectorConnect();
}

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_MvuCommandStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_MvuCommandStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_MvuCommandStatus_2(SwigDirectorMethodInvoke);
    // A method that is not overridden leaves its delegate null, and the native side receives null
    // for it.
    avdeccControllerPINVOKE.Handler_Entity_MvuCommandStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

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

      // This matches only an override declared in a subclass. The abstract declarations here fail
      // IsSubclassOf, and a new virtual method that hides rather than overrides is its own base
      // definition. For Action all three methods match, so all three delegates are made.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_MvuCommandStatus)) &&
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
    // A zero entity pointer becomes null, and any other pointer becomes a non-owning
    // ControlledEntity wrapper. The status arrives as an int and is cast to the enum.
    Invoke((entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), (global::la.avdecc.entity.LocalEntity.MvuCommandStatus)status);
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  /// <summary>
  /// Each array must list the exact parameter types of its method, because matching compares the
  /// count and then each type in order.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::la.avdecc.controller.ControlledEntity), typeof(global::la.avdecc.entity.LocalEntity.MvuCommandStatus) };

  public class Action : Handler_Entity_MvuCommandStatus
  {
    private readonly global::System.Action<global::la.avdecc.controller.ControlledEntity, global::la.avdecc.entity.LocalEntity.MvuCommandStatus> _callback;
    public Action(global::System.Action<global::la.avdecc.controller.ControlledEntity, global::la.avdecc.entity.LocalEntity.MvuCommandStatus> callback) { _callback = callback; }
    
    protected override void unmanagedAlloc() 
    {
      // A normal GCHandle to this keeps the handler alive until unmanagedRelease frees it.
      _handle = GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease() 
    {
      // The IsAllocated check makes a release without a prior alloc, or a second release, do
      // nothing.
      if (_handle.IsAllocated)
      {
        _handle.Free();
      }
    }
    
    protected override void Invoke(global::la.avdecc.controller.ControlledEntity arg0, global::la.avdecc.entity.LocalEntity.MvuCommandStatus arg1)
    {
      // A null callback makes Invoke do nothing.
      _callback?.Invoke(arg0, arg1);
    }
  }

  public delegate void SwigDelegateHandler_Entity_MvuCommandStatus_0();
  public delegate void SwigDelegateHandler_Entity_MvuCommandStatus_1();
  /// <summary>
  /// These signatures are the marshaled forms, in which the entity arrives as a raw pointer and the
  /// status as an int.
  /// </summary>
  public delegate void SwigDelegateHandler_Entity_MvuCommandStatus_2(global::System.IntPtr entity, int status);

}
