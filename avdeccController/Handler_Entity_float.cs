/*
 * Lets managed code supply a native callback that takes an entity and a float progress value and
 * returns a bool. The parameterless constructor creates the native object. It then uses reflection
 * to find which of unmanagedAlloc, unmanagedRelease and Invoke a subclass overrides, and hands
 * delegates for just those to the native side. Native calls arrive through the private
 * SwigDirectorMethod forwarders. The nested Action class wraps a Func and holds a GCHandle on
 * itself between unmanagedAlloc and unmanagedRelease.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_float : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocated and freed only by Action. While allocated, it keeps the object reachable even when
  /// no other managed reference exists.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Each stays null when the subclass does not override its method. Storing the delegates in
  /// fields keeps them alive as long as this object is.
  /// </summary>
  private SwigDelegateHandler_Entity_float_0 swigDelegate0;
  private SwigDelegateHandler_Entity_float_1 swigDelegate1;
  private SwigDelegateHandler_Entity_float_2 swigDelegate2;

  protected abstract void unmanagedAlloc();
  
  protected abstract void unmanagedRelease();
  
  protected abstract bool Invoke(global::la.avdecc.controller.ControlledEntity entity, float percentComplete);
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_float(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_float obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Handler_Entity_float() {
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
          avdeccControllerPINVOKE.delete_Handler_Entity_float(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion builds a new owning Handler_Entity_floatNative from this handler's native
  /// pointer.
  /// </summary>
  public static implicit operator Handler_Entity_floatNative(Handler_Entity_float handler) {
    return new Handler_Entity_floatNative(handler);
  }

/// <summary>
/// Connecting must come after the native object exists, since director_connect passes swigCPtr.
/// </summary>
public Handler_Entity_float() : this(avdeccControllerPINVOKE.new_Handler_Entity_float(), true) {
  SwigDirectorConnect();
}

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_float_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_float_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_float_2(SwigDirectorMethodInvoke);
    avdeccControllerPINVOKE.Handler_Entity_float_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for an exact match on name and
  /// parameter types. It returns true only when that method is virtual, is declared in a subclass,
  /// and is declared somewhere other than its base definition, meaning it overrides. For Action,
  /// Invoke(ControlledEntity, float) is declared in Action while its base definition lives in
  /// Handler_Entity_float, so the result is true.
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

      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_float)) &&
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

  /// <summary>
  /// A zero entity pointer becomes null. Otherwise the entity is wrapped with ownership false, so
  /// this wrapper never deletes the native entity.
  /// </summary>
  private bool SwigDirectorMethodInvoke(global::System.IntPtr entity, float percentComplete) {
    return Invoke((entity == global::System.IntPtr.Zero) ? null : new global::la.avdecc.controller.ControlledEntity(entity, false), percentComplete);
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  /// <summary>
  /// Parameter lists matched by SwigDerivedClassHasMethod; the first two are empty.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::la.avdecc.controller.ControlledEntity), typeof(float) };

  public class Action : Handler_Entity_float
  {
    private readonly global::System.Func<global::la.avdecc.controller.ControlledEntity, float, bool> _callback;
    public Action(global::System.Func<global::la.avdecc.controller.ControlledEntity, float, bool> callback) { _callback = callback; }
    
    protected override void unmanagedAlloc() 
    {
      _handle = GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease() 
    {
      // Free zeroes the handle, so a release without a prior alloc, or a repeated release, does
      // nothing.
      if (_handle.IsAllocated)
      {
        _handle.Free();
      }
    }
    
    protected override bool Invoke(global::la.avdecc.controller.ControlledEntity arg0, float arg1)
    {
      // A null callback given to the constructor only surfaces here, on the first native
      // invocation.
      if (_callback == null) throw new InvalidOperationException("Callback not assigned.");
      return _callback(arg0, arg1);
    }
  }

  public delegate void SwigDelegateHandler_Entity_float_0();
  public delegate void SwigDelegateHandler_Entity_float_1();
  public delegate bool SwigDelegateHandler_Entity_float_2(global::System.IntPtr entity, float percentComplete);

}
