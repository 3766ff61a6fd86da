/*
 * Wraps a native callback handler so that managed code can receive calls that carry a controller,
 * an entity ID, a GalrilorCommandStatus and a DynamicInfoParameter vector. The parameterless
 * constructor creates the native object and takes ownership of it. It then uses reflection to find
 * which of unmanagedAlloc, unmanagedRelease and Invoke a subclass overrides, and hands delegates
 * for those methods to the native side. The nested Action class is the usual subclass: it forwards
 * Invoke to a managed delegate and pins itself with a GCHandle between unmanagedAlloc and
 * unmanagedRelease. Disposal deletes the native object only while this wrapper still owns it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter : IDisposable {
	/// <summary>
	/// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the
	/// length of each interop call that receives it. Dispose resets it to a zero handle.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// When true, Dispose deletes the native object. swigRelease and Dispose clear it so that the
	/// delete happens at most once.
	/// </summary>
	protected bool swigCMemOwn;
	/// <summary>
	/// Only the Action subclass sets and frees this handle, inside its unmanagedAlloc and
	/// unmanagedRelease overrides.
	/// </summary>
	private GCHandle _handle;

  /// <summary>
  /// These three methods reach the native side only through delegates that SwigDirectorConnect
  /// builds, and it builds them only for methods a subclass actually overrides.
  /// </summary>
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t parameters);

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter(IntPtr cPtr, bool cMemoryOwn) {
    // This constructor only records the pointer and its ownership; it does not connect delegates,
    // so native calls on an object built this way never reach managed overrides.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter obj) {
    // Hands ownership of the native object to the caller. It throws if this wrapper never owned
    // the object, because there would be nothing to hand over.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the native object whose pointer is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter() {
    // The finalizer path passes false; the native delete still runs here if the wrapper owns the
    // object and Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check-and-clear atomic, so a concurrent Dispose and finalizer cannot both
    // delete. Once the pointer is zero, any later call does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter handler) {
    // Lets a handler be passed wherever the Native wrapper type is expected, by building a new
    // Native object around this handler's pointer.
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(handler);
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, because the connect call passes
  /// swigCPtr to the native side together with the delegates.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Adapts a plain four-argument Action delegate to this handler type, so callers can pass a
  /// lambda instead of writing a subclass.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter {
    private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> _callback;
    public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> callback) {
      _callback = callback;
    }
    protected override void unmanagedAlloc() {
      // A normal GCHandle keeps this object reachable even when no managed reference to it
      // remains, for as long as the native side may call back into it.
      _handle = GCHandle.Alloc(this);
    }
    protected override void unmanagedRelease() {
      // The IsAllocated check lets unmanagedRelease run without a matching alloc, or run twice,
      // without GCHandle.Free throwing.
      if (_handle.IsAllocated) _handle.Free();
    }
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> callback) => new Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter.Action(callback);
    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t arg3) {
      // A null callback makes every invocation a no-op rather than an error.
      _callback?.Invoke(arg0, arg1, arg2, arg3);
    }
  }

  /// <summary>
  /// These fields hold the delegates passed to native code, so the garbage collector cannot reclaim
  /// them while the native side may still call through them.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_2 swigDelegate2;

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_1();
  /// <summary>
  /// Only the Invoke delegate carries data: the status arrives as an int and every other argument
  /// arrives as a raw pointer.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_2(IntPtr controller, IntPtr entityID, int status, IntPtr parameters);

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_2(SwigDirectorMethodInvoke);
    // A delegate stays null when its method is not overridden, and that null goes to the native
    // side unchanged.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // A method qualifies only if it matches the name and the exact parameter types, is virtual, is
    // declared in a subclass, and is declared in a different class from its base definition. For
    // Action.Invoke, the declaring type is Action and the base definition's type is this abstract
    // class, so the result is true. On a direct instance of this class the declaring type is not a
    // subclass, so the result is false.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(mi => mi.DeclaringType != null && mi.Name.Equals(methodName) && mi.IsVirtual && mi.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameter)) && mi.GetParameters().Select(pi => pi.ParameterType).SequenceEqual(methodTypes) && mi.DeclaringType != mi.GetBaseDefinition().DeclaringType).FirstOrDefault();
    bool hasDerivedMethod = methodInfo != null;
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, IntPtr parameters) {
    // A zero controller pointer becomes null. The controller and vector wrappers are built without
    // ownership, so disposing them leaves the native data alone. The UniqueIdentifier wrapper is
    // built with ownership set to true.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, new SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t(parameters, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// These types must list Invoke's parameters in order, because SequenceEqual compares them
  /// position by position.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t) };
}
