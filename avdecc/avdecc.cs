/*
 * Bridges native handler objects that take a controller, entity ID, command status, stream index,
 * counter-valid flags and a descriptor counter array, in both directions. A managed delegate is
 * wrapped in a nested Action subclass, whose base constructor creates the native object and
 * registers delegates for each overridden hook. When native code fires the callback, the managed
 * proxy wraps the raw pointers and runs the delegate. The Native class goes the other way: it
 * calls a native handler from managed code and rethrows errors the native side reports. A second
 * abstract handler repeats the callback half of this for output-stream counter flags.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed base of a native handler whose overridden hooks are called back from native code;
/// swigCPtr and swigCMemOwn together decide whether Dispose deletes the native object.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters : IDisposable {
  /// <summary>
  /// Native object address, zeroed by Dispose so that later calls see an empty handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this proxy must delete the native object; swigRelease and Dispose clear it
  /// before giving up the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the nested Action's unmanagedAlloc, so the native side can keep this object
  /// reachable between its alloc and release hooks.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Holding the delegates in fields keeps them reachable as long as this object is, since native
  /// code keeps only the function pointers made from them.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_2 swigDelegate2;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, which is how null reaches the native side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer over: it throws when this proxy does not own it, otherwise clears
  /// ownership first so the Dispose call that follows only zeroes the handle instead of deleting,
  /// and returns the old pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters obj) {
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

  /// <summary>
  /// Finalizer path; it passes false, but Dispose(bool) ignores the flag and deletes an owned
  /// native object either way.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent Dispose and finalizer calls run one at a time. After the first call
  /// the handle is zero, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so a borrowed proxy also becomes empty
        // after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Lets a managed handler be passed where the Native type is expected by building a new Native
  /// around this object's pointer.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(handler);
  }

  /// <summary>
  /// Creates an owned native object first, because SwigDirectorConnect passes swigCPtr to native
  /// code and needs that handle to be set.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Called from native code through swigDelegate0 and swigDelegate1; the Action subclass uses them
  /// to pin and unpin itself.
  /// </summary>
  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  /// <summary>
  /// Receives each native callback after SwigDirectorMethodInvoke has wrapped its arguments.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort streamIndex, StreamInputCounterValidFlags validCounters, DescriptorCounterArray counters);

  /// <summary>
  /// Adapts a plain delegate to the abstract handler. Because it overrides all three hooks,
  /// SwigDirectorConnect registers all three delegates for it.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters {
    private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray> _callback;

    public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A Normal handle keeps this object alive until Free, even when no managed code still refers
      // to it and only native code holds the handler.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }
    
    protected override void unmanagedRelease() {
      // The IsAllocated check means a release without a prior alloc, or a second release, does
      // nothing.
      if (_handle.IsAllocated) {
        _handle.Free();
      }
    }

    /// <summary>
    /// Lets a lambda of the matching shape be used directly wherever this handler type is expected.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, StreamInputCounterValidFlags arg4, DescriptorCounterArray arg5) {
      // A null callback turns every native call into a no-op instead of throwing.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  /// <summary>
  /// Native-facing signatures. The callback gets raw pointers, and the status as an int that
  /// SwigDirectorMethodInvoke casts back to the enum.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_2(IntPtr controller, IntPtr entityID, int status, ushort streamIndex, IntPtr validCounters, IntPtr counters);

  /// <summary>
  /// Registers a delegate only for hooks the runtime type overrides. Slots left null are passed to
  /// native code as null function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Matches by name and exact parameter types, then accepts a method only when a subclass declares
  /// it, it is virtual, and it is not the original declaration. For example, Action.Invoke has six
  /// matching types and its base definition lies in this class, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips methods with no declaring type.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // The length check runs first so the loop below never reads past either array.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // The base's own abstract declarations fail here because their declaring type is not a
      // subclass.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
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

  /// <summary>
  /// A zero controller becomes null. entityID and validCounters proxies are created as owners, so
  /// disposing or finalizing them deletes that native memory. controller and counters are borrowed
  /// and stay under native control.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort streamIndex, IntPtr validCounters, IntPtr counters) {
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, streamIndex, new StreamInputCounterValidFlags(validCounters, true), new DescriptorCounterArray(counters, false));
  }

  /// <summary>
  /// Parameter lists checked by SwigDerivedClassHasMethod: empty for the two hooks, and six entries
  /// in Invoke's order for the callback.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(StreamInputCounterValidFlags), typeof(DescriptorCounterArray) };
}

/// <summary>
/// Managed proxy for a native handler that managed code can call directly, built from a delegate,
/// from a managed handler, or from a raw pointer.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native handler pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership hand-over rules as the base handler's swigRelease: it throws when not owned and
  /// returns the pointer after clearing ownership.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native handler only when owned; either way the handle ends up zero, so repeated
  /// calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Turns this native handler into a delegate. The lambda captures the instance, so each call goes
  /// through Invoke and on to native code.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray>(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative instance) {
    return (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, StreamInputCounterValidFlags arg4, DescriptorCounterArray arg5) => instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
  }

  /// <summary>
  /// Chain for a delegate argument: wrap it in Action, whose constructor creates and connects a
  /// native director; convert that to a temporary Native via the one-argument overload; pass that
  /// pointer to the __SWIG_0 native constructor; then own the result.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative.getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative)(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters)new Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.Action(arg0))), true) {
    // Native code records failures as a pending exception instead of throwing across the boundary,
    // so it is checked and rethrown here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null proxies become zero pointers through each getCPtr, and the enum status is passed as its
  /// int value.
  /// </summary>
  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort streamIndex, StreamInputCounterValidFlags validCounters, DescriptorCounterArray counters) {
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, streamIndex, StreamInputCounterValidFlags.getCPtr(validCounters), DescriptorCounterArray.getCPtr(counters));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native handler from a managed handler's pointer, so calling it reaches the managed
  /// object's Invoke through the director delegates.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters.getCPtr(in_)), true) {
  }

}

/// <summary>
/// Same callback bridge as the input variant, but the flags argument is the output-stream counter
/// type; all ownership and hook rules match.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _handle;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_1 swigDelegate1;
  /// <summary>
  /// Kept in fields so the function pointers given to native code stay valid for this object's
  /// lifetime.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_2 swigDelegate2;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this proxy does not own the native object; otherwise it clears ownership so
  /// Dispose only zeroes the handle, then returns the old pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same locking and one-time delete as the input variant: only an owned pointer is deleted, and
  /// the handle is always zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Converts to the output Native type by constructing it around this handler.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(handler);
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect hands its handle to native code.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters(), true) {
    SwigDirectorConnect();
  }

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  /// <summary>
  /// validCounters is la.avdecc.entity.StreamOutputCounterValidFlags here, and swigMethodTypes2
  /// must list that same type or SwigDerivedClassHasMethod finds no override.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort streamIndex, global::la.avdecc.entity.StreamOutputCounterValidFlags validCounters, DescriptorCounterArray counters);

  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters {
    private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, DescriptorCounterArray> _callback;

    public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, DescriptorCounterArray> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // Pins this object until the native side calls the release hook.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }
    
    protected override void unmanagedRelease() {
      // Release is harmless without a prior alloc or when repeated.
      if (_handle.IsAllocated) {
        _handle.Free();
      }
    }

    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, DescriptorCounterArray> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters.Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, global::la.avdecc.entity.StreamOutputCounterValidFlags arg4, DescriptorCounterArray arg5) {
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_2(IntPtr controller, IntPtr entityID, int status, ushort streamIndex, IntPtr validCounters, IntPtr counters);

  /// <summary>
  /// Registers delegates only for overridden hooks; the nested Action overrides all three.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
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
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // True only for an override declared in a subclass, not for the abstract declaration in this
      // class.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCounters)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort streamIndex, IntPtr validCounters, IntPtr counters) {
    // Same wrapping as the input variant: zero controller becomes null, entityID and the output
    // flags proxies own their memory, and controller and counters are borrowed.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, streamIndex, new global::la.avdecc.entity.StreamOutputCounterValidFlags(validCounters, true), new DescriptorCounterArray(counters, false));
  }

  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  /// <summary>
  /// Parameter types for the output Invoke, in declaration order.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(global::la.avdecc.entity.StreamOutputCounterValidFlags), typeof(DescriptorCounterArray) };
}
