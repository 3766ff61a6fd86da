/*
 * Wraps a native callback that receives a controller, an entity identifier, a command status, an
 * interface index and an AvbInfo, in two forms. A subclass of the abstract handler becomes the
 * callback. Its default constructor creates an owned native object and uses reflection to find
 * which overrides exist, then hands matching delegates to native code. Those delegates turn raw
 * pointers into wrappers before calling the override. Action adapts a System.Action to that
 * handler, and the Native class holds its own native callback built from either form, which Invoke
 * calls through P/Invoke.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc {
/// <summary>
/// Native code calls back into the three abstract methods that a concrete subclass overrides.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo : System.IDisposable {
  /// <summary>
  /// This is zero once the wrapper is disposed or released; HandleRef keeps the wrapper alive for
  /// the duration of each native call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose issues the native delete; it is reset before the delete so the delete
  /// cannot happen twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocated in Action.unmanagedAlloc and freed in Action.unmanagedRelease; while it is held, the
  /// garbage collector keeps this object.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle _handle;
  /// <summary>
  /// Holding the delegates in fields keeps them reachable for as long as this object lives, since
  /// native code keeps calling them; any without an override stay null.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_2 swigDelegate2;
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_1();
  /// <summary>
  /// Raw form of the callback; SwigDirectorMethodInvoke wraps the pointers and casts the int
  /// status.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort avbInterfaceIndex, global::System.IntPtr info);

  /// <summary>
  /// Native code reaches these two hooks through swigDelegate0 and swigDelegate1.
  /// </summary>
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  /// <summary>
  /// A subclass must declare exactly these parameter types, or SwigDerivedClassHasMethod will not
  /// register swigDelegate2.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort avbInterfaceIndex, la.avdecc.entity.model.AvbInfo info);

  /// <summary>
  /// Adopts a pointer as is, with no director registration; cMemoryOwn chooses whether Dispose
  /// deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero handle, which native code sees as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller, or throws ApplicationException when there is none to give.
  /// Clearing the flag first means Dispose skips the delete and just forgets the pointer. Null
  /// gives a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo obj) {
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
  /// If the wrapper is collected without Dispose, this still deletes an owned native object.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo() {
    Dispose(false);
  }

  public void Dispose() {
    // Suppresses finalization so the release logic is not repeated when the object is collected.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls so only one of them can see a non-zero owned pointer and
    // delete it.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo(swigCPtr);
        }
        // The pointer is cleared whether or not it was owned, so the wrapper no longer refers to
        // the native object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh, owning Native wrapper from the handler's pointer.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(handler);
  }

  /// <summary>
  /// The owned native object must exist before SwigDirectorConnect, which passes swigCPtr to native
  /// code.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Null is passed for any hook without a matching override; Action overrides all three, so it
  /// connects every delegate.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks at every instance method of the runtime type, public or not, including inherited ones.
    foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (methodInfo.DeclaringType != null && methodInfo.Name == methodName) {
        global::System.Reflection.ParameterInfo[] methodInfoParameters = methodInfo.GetParameters();
        // The count must match and then each type must match by position; a single mismatch ends
        // the comparison for that method.
        if (methodInfoParameters.Length == methodTypes.Length) {
          bool sameParameters = true;
          for (int i = 0; i < methodInfoParameters.Length; i++) {
            if (methodInfoParameters[i].ParameterType != methodTypes[i]) {
              sameParameters = false;
              break;
            }
          }
          // The method must be virtual, declared in a subclass, and declared in a different type
          // from its base definition. This accepts an override in Action and rejects the abstract
          // declaration here.
          if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort avbInterfaceIndex, global::System.IntPtr info) {
    // A zero controller pointer becomes null, and otherwise it gets a non-owning wrapper. The
    // entityID wrapper takes ownership and the AvbInfo wrapper does not. The status int is cast to
    // the enum without validation.
    Invoke((controller == global::System.IntPtr.Zero)? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, avbInterfaceIndex, new la.avdecc.entity.model.AvbInfo(info, false));
  }

  /// <summary>
  /// These are the signatures that SwigDerivedClassHasMethod matches against, empty for the
  /// parameterless hooks.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(la.avdecc.entity.model.AvbInfo) };
  /// <summary>
  /// Bridges a System.Action to the abstract handler; the Native constructor taking a System.Action
  /// creates one.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo {
    /// <summary>
    /// A null callback makes Invoke a no-op.
    /// </summary>
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo> _callback = null;

    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // The handle is not pinned, so it only keeps the object alive until unmanagedRelease; as a
      // nested type, Action can write the base's private _handle.
      _handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, global::System.Runtime.InteropServices.GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // Freeing only when allocated keeps a repeated or unmatched release from throwing.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    /// <summary>
    /// Allows a lambda to stand in for an Action handler.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo.Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo.Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, la.avdecc.entity.model.AvbInfo arg4) {
      if (_callback != null)
        _callback(arg0, arg1, arg2, arg3, arg4);
    }
  }
}
/// <summary>
/// Holds a native callback object, made from a handler or a System.Action, that managed code can
/// invoke.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A zero pointer stands for a null wrapper.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership the same way as the handler's swigRelease and returns the still-valid
  /// handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock guards against two Dispose calls both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The delegate binds to this instance's Invoke and so depends on the wrapper staying undisposed.
  /// </summary>
  public static implicit operator global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo>(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative instance) {
    return new global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo>(instance.Invoke);
  }

  /// <summary>
  /// The callback is wrapped in an Action handler and converted through the base handler into a
  /// temporary Native wrapper. That wrapper's pointer feeds the native constructor, and the
  /// resulting object is owned here.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative.getCPtr((Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative)(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo)new Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo.Action(arg0))), true) {
    // A native exception recorded during the constructor call is rethrown here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort avbInterfaceIndex, la.avdecc.entity.model.AvbInfo info) {
    // Nulls become zero pointers through getCPtr and the status is sent as int; pending native
    // exceptions are rethrown after the call.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, avbInterfaceIndex, la.avdecc.entity.model.AvbInfo.getCPtr(info));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps a managed handler's native object in a new owning Native object.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfo.getCPtr(in_)), true) {
  }
}
}
