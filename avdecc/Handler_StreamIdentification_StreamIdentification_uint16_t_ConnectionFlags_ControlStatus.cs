/*
 * Wraps a native handler object in an abstract managed class whose subclasses receive callbacks
 * carrying a controller, two stream identifications, a connection count, connection flags and a
 * control status. The default constructor gets a native pointer from avdeccPINVOKE, then
 * SwigDirectorConnect uses reflection to find which of unmanagedAlloc, unmanagedRelease and Invoke
 * the runtime type overrides, and hands one delegate per found override (null otherwise) to the
 * native connect call. Native callbacks arrive in the SwigDirectorMethod* methods, which turn raw
 * pointers into managed wrappers before calling the overrides. The nested Action adapts a
 * System.Action to this shape. Ownership of the native pointer is tracked by swigCMemOwn and ended
 * by Dispose or swigRelease.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus : IDisposable {
  /// <summary>
  /// Wrapped in a HandleRef so this object stays reachable until a native call that receives the
  /// pointer returns; reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose must call the native delete for swigCPtr; false means the pointer is only
  /// borrowed.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus obj) {
    if (obj != null) {
      // Only an owned pointer can be handed over; releasing a borrowed one throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose zero the handle without deleting, so
      // the returned pointer stays valid and now belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus() {
    // The finalizer path; Dispose(bool) does the same work whichever flag it gets.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from running the body together; the
    // zero-handle check then turns any second call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the delete is reached at most once for
          // this pointer.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus(swigCPtr);
        }
        // Zeroed whether or not the pointer was owned, so getCPtr afterwards yields a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public delegate void SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_0();
  public delegate void SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_1();
  /// <summary>
  /// Native-facing shape of Invoke: objects arrive as raw pointers and the status as an int.
  /// </summary>
  public delegate void SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_2(IntPtr controller, IntPtr talkerStream, IntPtr listenerStream, ushort connectionCount, IntPtr flags, int status);

  /// <summary>
  /// Set and freed only by the nested Action's unmanagedAlloc and unmanagedRelease, which can reach
  /// this private field because Action is nested here.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Kept in fields so the delegates stay reachable for as long as native code may call through
  /// them.
  /// </summary>
  private SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_0 swigDelegate0;
  private SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_1 swigDelegate1;
  private SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_2 swigDelegate2;
  /// <summary>
  /// Parameter lists SwigDerivedClassHasMethod compares against; empty for the two parameterless
  /// methods.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  /// <summary>
  /// Must list Invoke's parameter types in the same order; ushort and System.UInt16 are the same
  /// type, so they match.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };


  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, System.UInt16 connectionCount, ConnectionFlags flags, la.avdecc.entity.LocalEntity.ControlStatus status);

  /// <summary>
  /// Concrete handler that forwards each native callback to a stored System.Action.
  /// </summary>
  public class Action : Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus {
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> _callback;

    /// <summary>
    /// The base default constructor runs before this body, so the native object is created and
    /// connected before _callback is assigned.
    /// </summary>
    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A Normal handle keeps this object reachable even with no managed references left, until
      // unmanagedRelease frees it.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // The IsAllocated check turns a release with no prior alloc, or a repeated release, into a
      // no-op.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    /// <summary>
    /// Lets a lambda be passed wherever an Action handler is expected.
    /// </summary>
    public static implicit operator Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> callback)
    {
       return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, ConnectionFlags flags, la.avdecc.entity.LocalEntity.ControlStatus status) {
      // With a null callback the native call does nothing.
      _callback?.Invoke(controller, talkerStream, listenerStream, connectionCount, flags, status);
    }
  }

  /// <summary>
  /// Converts any handler into a Native wrapper through that class's handler constructor.
  /// </summary>
  public static implicit operator Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus handler)
  {
     return new Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler);
  }
  /// <summary>
  /// The new native object is owned by this wrapper (true), and directors are connected only after
  /// swigCPtr is set.
  /// </summary>
  public Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus() : this(avdeccPINVOKE.new_Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when the runtime type overrides the method; otherwise null is
    // passed on for that slot.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_2(SwigDirectorMethodInvoke);
    // The three delegates go to native code in the fixed order alloc, release, invoke.
    avdeccPINVOKE.Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks at public and non-public instance methods of the runtime type, inherited ones
    // included.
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
      // Example: for Action.Invoke the declaring type is Action, a subclass of this class, while
      // its base definition is declared on this class, so the two differ and the method counts as
      // overridden; a method declared on this class itself fails the IsSubclassOf test.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatus)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr talkerStream, IntPtr listenerStream, ushort connectionCount, IntPtr flags, int status) {
    // A zero controller becomes null; both stream identifications are wrapped as borrowed (false),
    // while flags are wrapped as owned (true), so disposing that wrapper deletes its native
    // object; status is cast to the enum without a range check.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), connectionCount, new ConnectionFlags(flags, true), (la.avdecc.entity.LocalEntity.ControlStatus)status);
  }
}
