/*
 * Abstract base for managed code that a native handler calls back with two bools, returning a
 * bool. The parameterless constructor creates a native object owned by this instance. It then uses
 * reflection to find which of unmanagedAlloc, unmanagedRelease and Invoke a subclass overrides,
 * and hands one delegate per override to the native object. The nested Action supplies all three
 * overrides around a Func, keeps itself reachable through a GCHandle between unmanagedAlloc and
 * unmanagedRelease, and converts implicitly from a Func.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_bool_bool : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _handle;
  /// <summary>
  /// Kept as fields so the delegates given to director_connect stay referenced as long as this
  /// instance does; each stays null when its method has no override.
  /// </summary>
  private SwigDelegateHandler_bool_bool_0 swigDelegate0;
  private SwigDelegateHandler_bool_bool_1 swigDelegate1;
  private SwigDelegateHandler_bool_bool_2 swigDelegate2;

  protected abstract void unmanagedAlloc();
  
  protected abstract void unmanagedRelease();
  
  
  protected abstract bool Invoke(bool isDesiredClockSync, bool isAvailableClockSync);
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_bool_bool(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_bool_bool obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_bool_bool obj) {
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

  ~Handler_bool_bool() {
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
          avdeccControllerPINVOKE.delete_Handler_bool_bool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a new native handler wrapper around this handler's pointer, so a Handler_bool_bool can
  /// be passed where Handler_bool_boolNative is expected.
  /// </summary>
  public static implicit operator Handler_bool_boolNative(Handler_bool_bool handler) {
    return new Handler_bool_boolNative(handler);
  }

/// <summary>
/// The chained constructor stores the owned native pointer first, because SwigDirectorConnect
/// passes swigCPtr to the native side.
/// </summary>
public Handler_bool_bool() : this(avdeccControllerPINVOKE.new_Handler_bool_bool(), true) {
  SwigDirectorConnect();
}

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_bool_bool_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_bool_bool_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_bool_bool_2(SwigDirectorMethodInvoke);
    avdeccControllerPINVOKE.Handler_bool_bool_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Returns true only for a method that a subclass declares as an override of a virtual base
  /// method, with the same name and exactly the given parameter types. The abstract declarations in
  /// this class fail the IsSubclassOf test, so a method left unimplemented yields false.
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
        // Types must be equal, not merely assignable, so an overload with other parameter types is
        // skipped.
        if (parameters[index].ParameterType != methodTypes[index]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // GetBaseDefinition points at the first declaration of the method. A DeclaringType different
      // from it marks a true override, which excludes a method hidden with new.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_bool_bool)) &&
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

  private bool SwigDirectorMethodInvoke(bool isDesiredClockSync, bool isAvailableClockSync) {
    return Invoke(isDesiredClockSync, isAvailableClockSync);
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(bool), typeof(bool) };

  public class Action : Handler_bool_bool
  {
    private readonly global::System.Func<bool, bool, bool> _callback;
    public Action(global::System.Func<bool, bool, bool> callback) { _callback = callback; }
    
    protected override void unmanagedAlloc() 
    {
      // A normal GCHandle keeps this Action and its callback from being collected until
      // unmanagedRelease frees it. _handle is the base class's private field, reachable because
      // Action is nested in that class.
      _handle = GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease() 
    {
      // Checking IsAllocated makes a release without a prior alloc, or a second release, do
      // nothing.
      if (_handle.IsAllocated)
      {
        _handle.Free();
      }
    }
    
    public static implicit operator Handler_bool_bool.Action(global::System.Func<bool, bool, bool> callback)
    {
      return new Handler_bool_bool.Action(callback);
    }
      
    protected override bool Invoke(bool arg0, bool arg1)
    {
      // A missing callback throws here rather than returning a default bool.
      if (_callback == null) throw new InvalidOperationException("Callback not assigned.");

      return _callback(arg0, arg1);
    }
  }

  public delegate void SwigDelegateHandler_bool_bool_0();
  public delegate void SwigDelegateHandler_bool_bool_1();
  public delegate bool SwigDelegateHandler_bool_bool_2(bool isDesiredClockSync, bool isAvailableClockSync);

}
