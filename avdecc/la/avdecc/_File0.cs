/*
 * Wraps a native callback that receives a controller, an entity identifier, a command status, an
 * interface index and an AsPath, and offers it in two forms. The abstract handler lets a managed
 * subclass act as the callback. Its default constructor creates the native object and then
 * registers delegates, so native code can reach the subclass's overrides, which receive the raw
 * pointers already turned into wrapper objects. The nested Action subclass forwards those calls to
 * a System.Action. The Native class holds a separate native callback, built from such a handler or
 * from a System.Action, and its Invoke calls into native code.
 */
namespace la.avdecc {
/// <summary>
/// Subclasses supply the three overrides that native code calls back into; an instance built
/// through the default constructor owns its native object.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives the pointer is
  /// running; the pointer becomes zero after Dispose or swigRelease.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; swigRelease and Dispose clear it, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Only the Action subclass sets and frees this handle; while it is allocated, the object cannot
  /// be collected.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle _handle;
  /// <summary>
  /// The delegate fields keep the callbacks handed to director_connect reachable as long as this
  /// object lives; a field stays null when no matching override was found.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_2 swigDelegate2;
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_1();
  /// <summary>
  /// Native-side signature: pointers arrive raw and the status arrives as int, to be converted in
  /// SwigDirectorMethodInvoke.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort avbInterfaceIndex, global::System.IntPtr asPath);

  /// <summary>
  /// Native code reaches this through swigDelegate0; Action takes a GC handle on itself here.
  /// </summary>
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  /// <summary>
  /// Overriding this with the exact parameter types is what makes SwigDerivedClassHasMethod
  /// register swigDelegate2.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort avbInterfaceIndex, la.avdecc.entity.model.AsPath asPath);

  /// <summary>
  /// Wraps an existing pointer without connecting directors; cMemoryOwn decides whether Dispose
  /// deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null handler maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper and throws ApplicationException if it was not owned.
  /// Ownership is cleared before Dispose, so Dispose only zeroes the pointer and the returned
  /// handle stays valid for the new owner. Null input yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath obj) {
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

  /// <summary>
  /// The finalizer runs the same release logic, so an owning wrapper that was never disposed still
  /// deletes its native object when it is collected.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the release so the finalizer does not run again on an already zeroed wrapper.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes check, delete and zeroing one step with respect to other Dispose calls, so
    // the native delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath(swigCPtr);
        }
        // Zeroed even when the object is not owned, so the wrapper stops referring to native
        // memory it does not control; later calls do nothing.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a new owning Native wrapper around the handler through the constructor that takes a
  /// handler.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(handler);
  }

  /// <summary>
  /// Creates an owned native object first and only then connects directors, because
  /// director_connect passes swigCPtr.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Registers only the methods that a subclass overrides and passes null for the rest; for Action
  /// all three are overridden, so all three delegates are set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Scans the public and non-public instance methods of the runtime type, inherited ones
    // included.
    foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (methodInfo.DeclaringType != null && methodInfo.Name == methodName) {
        global::System.Reflection.ParameterInfo[] methodInfoParameters = methodInfo.GetParameters();
        // The parameter count and then each parameter type must match the expected array exactly.
        // For example, an Invoke with five parameters equal to swigMethodTypes2 passes, while an
        // overload that differs in one type fails.
        if (methodInfoParameters.Length == methodTypes.Length) {
          bool sameParameters = true;
          for (int i = 0; i < methodInfoParameters.Length; i++) {
            if (methodInfoParameters[i].ParameterType != methodTypes[i]) {
              sameParameters = false;
              break;
            }
          }
          // Accepts only a virtual method declared in a subclass whose base definition is declared
          // elsewhere, that is, an override. The abstract declarations on this class fail because
          // their declaring type is not a subclass of it.
          if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
            return true;
        }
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

  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort avbInterfaceIndex, global::System.IntPtr asPath) {
    // A zero controller pointer becomes null; otherwise it is wrapped without ownership. entityID
    // is wrapped as owned, so its wrapper deletes it on dispose, while AsPath is not owned. The
    // int status is cast directly to the enum with no range check.
    Invoke((controller == global::System.IntPtr.Zero)? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, avbInterfaceIndex, new la.avdecc.entity.model.AsPath(asPath, false));
  }

  /// <summary>
  /// These are the expected parameter types that SwigDerivedClassHasMethod compares against; they
  /// are empty for the two parameterless hooks.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(la.avdecc.entity.model.AsPath) };
  /// <summary>
  /// Adapts a System.Action to the handler; the Native constructor that takes a System.Action
  /// builds one of these.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath {
    /// <summary>
    /// If this is null, Invoke does nothing.
    /// </summary>
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath> _callback = null;

    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A Normal, unpinned handle keeps the object alive until unmanagedRelease. _handle is the
      // base class's private field, which is reachable here because Action is nested.
      _handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, global::System.Runtime.InteropServices.GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // The IsAllocated guard makes a release without a prior alloc, or a second release, do
      // nothing instead of letting GCHandle.Free throw InvalidOperationException.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    /// <summary>
    /// Lets a lambda be passed wherever an Action handler is expected.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath.Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath.Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, la.avdecc.entity.model.AsPath arg4) {
      if (_callback != null)
        _callback(arg0, arg1, arg2, arg3, arg4);
    }
  }
}
/// <summary>
/// Holds a native callback object that is built from a handler or a System.Action and invoked from
/// managed code.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same hand-over as the handler's swigRelease: throws if not owned, otherwise the native object
  /// survives Dispose and its handle is returned.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only while owned, then zeroes the pointer; repeated calls find zero
  /// and return.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The resulting delegate captures this instance and calls its Invoke, so it works only while
  /// this wrapper is undisposed.
  /// </summary>
  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath>(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative instance) {
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath>(instance.Invoke);
  }

  /// <summary>
  /// The System.Action is wrapped in an Action handler and cast to the base handler. The implicit
  /// operator turns that into an intermediate Native wrapper, whose pointer is passed to the native
  /// constructor. The new object is owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative.getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative)(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath)new Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath.Action(arg0))), true) {
    // Exceptions raised on the native side are queued and rethrown here once the call returns.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort avbInterfaceIndex, la.avdecc.entity.model.AsPath asPath) {
    // Each argument is passed as its native pointer, with null arguments becoming zero pointers
    // through getCPtr, and the status is passed as its int value.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, avbInterfaceIndex, la.avdecc.entity.model.AsPath.getCPtr(asPath));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps a managed handler; a null handler passes a zero pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPath.getCPtr(in_)), true) {
  }
}
}
