/*
 * Bridges native avdecc result callbacks to managed code for two kinds of replies, one carrying a
 * JackDescriptor and one a LocaleDescriptor, each through a pair of classes. The abstract handler
 * owns a native director object. On construction it hands that object delegates for whichever of
 * unmanagedAlloc, unmanagedRelease and Invoke a subclass overrides, so native calls land in the
 * SwigDirectorMethod members and then in the override. Its nested Action subclass turns a plain
 * Action delegate into such a handler, while the Native class wraps a native callable built around
 * a handler and marshals managed arguments back to pointers in its Invoke. All four classes free
 * native memory through the same owned-pointer Dispose pattern under a lock.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using la.avdecc;

/// <summary>
/// Abstract managed side of a native callback taking controller, entity ID, status, configuration
/// index, jack index and jack descriptor; subclasses override the three abstract members, and
/// native code reaches them only through the delegates wired in SwigDirectorConnect.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor : global::System.IDisposable {
  /// <summary>
  /// Native object pointer; HandleRef ties it to this wrapper so the wrapper is not collected
  /// during a P/Invoke call that uses it, and a zero handle marks a wrapper that was disposed or
  /// never had an object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; Dispose and swigRelease clear it first, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Used only by the nested Action: a Normal GCHandle to itself, taken in unmanagedAlloc and freed
  /// in unmanagedRelease, which keeps the Action from being collected between those two calls.
  /// </summary>
  private GCHandle _handle;

  /// <summary>
  /// Wraps an existing native pointer without connecting any director delegates, so callbacks from
  /// that object never reach managed overrides through this instance; cMemoryOwn decides whether
  /// Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor obj) {
    // A null wrapper yields a zero pointer, so native code receives a null object instead of this
    // call throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its object away; releasing one that does not own it throws
      // rather than returning a pointer the caller must not delete.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose only zero the handle instead of deleting
      // the object, which the caller now owns through the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same path with disposing false.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock lets a Dispose racing with the finalizer or another Dispose delete at most once:
    // the first caller zeroes the handle, and later callers find IntPtr.Zero and do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so any later getCPtr returns a zero
        // pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Used wherever a Native wrapper is expected, including the getCPtr call inside the Native
  /// constructor that takes a delegate.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(handler); // will invoke the native director object, and have it call us back
  }

  /// <summary>
  /// Creates and owns a new native director object and then connects it. GetType() inside
  /// SwigDirectorConnect already reports the most derived type during this base constructor, so a
  /// subclass such as Action has its overrides found before its own constructor body runs.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is built only for a member a subclass overrides; every other delegate field stays
    // null and is passed down as null.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_2(SwigDirectorMethodInvoke);
    // The three delegates go to native code in a fixed order: unmanagedAlloc, unmanagedRelease,
    // Invoke.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Finds an override by reflection: the name must match, parameter types must match methodTypes
  /// position by position, the method must be virtual and declared in a strict subclass of this
  /// class, and that declaring type must differ from where the method was first declared.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).
      Where(mi => mi.DeclaringType != null && mi.Name.Equals(methodName)).
      Where(mi => {
	global::System.Reflection.ParameterInfo[] methodParameters = mi.GetParameters();
	// A count mismatch rejects the method before the per-position check, which compares exact
	// types, not assignability.
	if (methodParameters.Length != methodTypes.Length)
	  return false;
	else {
	  for (int i = 0; i < methodParameters.Length; i++) {
	    if (methodParameters[i].ParameterType != methodTypes[i])
	      return false;
	  }
	}
        // Example: for Action, Invoke is declared on Action while GetBaseDefinition() points at
        // this abstract class, so it passes; the abstract declaration itself fails IsSubclassOf,
        // which is false for the class itself.
        return	mi.IsVirtual &&
		mi.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor)) &&
		mi.DeclaringType != mi.GetBaseDefinition().DeclaringType;
      }).FirstOrDefault();
    return methodInfo != null;
  }

  /// <summary>
  /// Reached only through swigDelegate0, that is, from native code, and forwards to the subclass
  /// override.
  /// </summary>
  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  /// <summary>
  /// Reached only through swigDelegate1 from native code.
  /// </summary>
  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// Converts raw native arguments on every call: a zero controller pointer becomes null, the int
  /// status is cast to the enum without a range check, and new wrappers are built each time, with
  /// true as the identifier wrapper's second constructor argument and false for the controller and
  /// descriptor.
  /// </summary>
  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort jackIndex, global::System.IntPtr descriptor) {
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, jackIndex, new la.avdecc.entity.model.JackDescriptor(descriptor, false));
  }

  /// <summary>
  /// Parameter type lists matched against candidate overrides; the empty arrays match the
  /// parameterless unmanagedAlloc and unmanagedRelease.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Must list Invoke's managed parameter types in declaration order, or no override is found and
  /// native Invoke calls never reach managed code.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.JackDescriptor) };
  /// <summary>
  /// Adapter that lets a plain delegate serve as a handler; the implicit base constructor call
  /// creates and connects the native object before _callback is assigned.
  /// </summary>
  public class Action: Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor {
    private readonly Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> _callback;
    public Action(Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // Keeps this Action reachable through the handle even when no managed reference to it
      // remains.
      _handle = GCHandle.Alloc (this, GCHandleType.Normal);
    }
    protected override void unmanagedRelease() {
      // The IsAllocated check turns a release without a prior alloc, or a second release, into a
      // no-op.
      if (_handle.IsAllocated) _handle.Free ();
    }

    static public implicit operator Action(Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> callback)
    {
      return new Action(callback); // will invoke the managed director object, and have it call us back
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.JackDescriptor arg5) {
      // A null callback makes Invoke do nothing rather than throw.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_1();
  /// <summary>
  /// Raw signature native code calls, with pointers for object arguments and int for the status,
  /// converted in SwigDirectorMethodInvoke.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort jackIndex, global::System.IntPtr descriptor);
  /// <summary>
  /// Kept in fields so the delegates stay reachable for this object's lifetime; a collected
  /// delegate would leave native code holding a dangling function pointer.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor_2 swigDelegate2;
  
  /// <summary>
  /// Contracts for subclasses: unmanagedAlloc and unmanagedRelease are called from native code
  /// through the director delegates, and Invoke receives each native callback already converted to
  /// managed types.
  /// </summary>
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.JackDescriptor descriptor);
}

/// <summary>
/// Managed handle to a native callable object that can be built from a delegate or a handler and
/// invoked from managed code, with arguments passed down as pointers.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative obj) {
    // The delegate constructor below relies on this to read the pointer of a freshly converted
    // wrapper.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative obj) {
    if (obj != null) {
      // Same ownership handoff as the handler's swigRelease: it throws if not owned, clears the
      // flag, disposes without deleting and returns the original handle.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Deletes at most once under the lock, through the Native deleter rather than the handler's.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Exposes the wrapper as a plain delegate; the lambda captures instance, so the wrapper stays
  /// reachable as long as the delegate does, and each call goes through Invoke with its
  /// pending-exception check.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative instance)
  {
    return new Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor>((controller, entityID, status, configurationIndex, jackIndex, descriptor) =>
{
  instance.Invoke(controller, entityID, status, configurationIndex, jackIndex, descriptor);
}
    );
  }

  /// <summary>
  /// Traced chain: arg0 is wrapped in a new handler Action, and the implicit operator converts that
  /// to an intermediate Native built with __SWIG_1. getCPtr of that intermediate is what __SWIG_0
  /// receives, and the object it returns is owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor.Action(arg0))), true) {
    // A pending exception set during the native call is rethrown here as a managed exception.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.JackDescriptor descriptor) {
    // Object arguments go down as raw pointers from each type's getCPtr and status as its int
    // value.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, jackIndex, la.avdecc.entity.model.JackDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps a managed handler in a native object that calls back into it; the handler's implicit
  /// conversion uses this constructor, and unlike the delegate constructor it has no
  /// pending-exception check.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptor.getCPtr(in_)), true) {
  }

}

/// <summary>
/// Counterpart of the jack handler for replies carrying a locale index and LocaleDescriptor;
/// structure, ownership rules and director wiring are the same, and only the fifth argument and the
/// descriptor type differ.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor : global::System.IDisposable {
  /// <summary>
  /// Owned or borrowed native director object; Dispose zeroes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Pin slot used only by the nested Action, between native calls to unmanagedAlloc and
  /// unmanagedRelease.
  /// </summary>
  private GCHandle _handle;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its native object throws instead of handing out a
      // pointer it cannot give away.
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so that Dispose and the finalizer delete the native object at most once; a zero
    // handle means it is already released.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(handler); // will invoke the native director object, and have it call us back
  }

  /// <summary>
  /// Creates an owned native object and connects delegates for the overrides of the runtime type.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_2(SwigDirectorMethodInvoke);
    // With Action all three members are overridden, so all three delegates are non-null here.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Same override search as the jack handler: exact name and parameter types, virtual, declared
    // below this class, and not the original declaration.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).
      Where(mi => mi.DeclaringType != null && mi.Name.Equals(methodName)).
      Where(mi => {
	global::System.Reflection.ParameterInfo[] methodParameters = mi.GetParameters();
	if (methodParameters.Length != methodTypes.Length)
	  return false;
	else {
	  for (int i = 0; i < methodParameters.Length; i++) {
	    if (methodParameters[i].ParameterType != methodTypes[i])
	      return false;
	  }
	}
        return	mi.IsVirtual &&
		mi.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor)) &&
		mi.DeclaringType != mi.GetBaseDefinition().DeclaringType;
      }).FirstOrDefault();
    return methodInfo != null;
  }

  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// Example: a native call with a zero controller pointer and status 0 reaches Invoke with
  /// controller null and status (GalrilorCommandStatus)0, plus fresh UniqueIdentifier and
  /// LocaleDescriptor wrappers.
  /// </summary>
  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort localeIndex, global::System.IntPtr descriptor) {
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, localeIndex, new la.avdecc.entity.model.LocaleDescriptor(descriptor, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Must match the abstract Invoke's parameter types in order, with LocaleDescriptor in the last
  /// position.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.LocaleDescriptor) };
  /// <summary>
  /// Delegate adapter for the locale handler; the base constructor runs first, so delegates are
  /// connected before _callback is set.
  /// </summary>
  public class Action: Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor {
    private readonly Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor> _callback;
    public Action(Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // Keeps this Action alive through the handle until unmanagedRelease frees it.
      _handle = GCHandle.Alloc (this, GCHandleType.Normal);
    }
    protected override void unmanagedRelease() {
      if (_handle.IsAllocated) _handle.Free ();
    }

    static public implicit operator Action(Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor> callback)
    {
      return new Action(callback); // will invoke the managed director object, and have it call us back
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.LocaleDescriptor arg5) {
      // Forwards the arguments unchanged and skips a null callback.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_1();
  /// <summary>
  /// Native-facing signature with pointers for objects and int for the status.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort localeIndex, global::System.IntPtr descriptor);
  /// <summary>
  /// Kept in fields for as long as this wrapper lives, so native code does not call a collected
  /// delegate.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor_2 swigDelegate2;
  
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort localeIndex, la.avdecc.entity.model.LocaleDescriptor descriptor);
}

/// <summary>
/// Native-side callable for locale replies, built from a delegate or handler and invoked with
/// pointer-marshaled arguments.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Deletes through the Native deleter at most once under the lock.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned delegate captures instance and calls its Invoke.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative instance)
  {
    return new Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor>((controller, entityID, status, configurationIndex, localeIndex, descriptor) =>
{
  instance.Invoke(controller, entityID, status, configurationIndex, localeIndex, descriptor);
}
    );
  }

  /// <summary>
  /// Same chain as the jack version: Action wrapper, implicit conversion to an intermediate Native
  /// via __SWIG_1, then __SWIG_0 on that pointer, with the result owned by this wrapper.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(Action<la.avdecc.entity.controller.Interface, UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort localeIndex, la.avdecc.entity.model.LocaleDescriptor descriptor) {
    // Passes localeIndex in the fifth position and the descriptor pointer last, then rethrows any
    // pending native exception.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, localeIndex, la.avdecc.entity.model.LocaleDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by the handler's implicit conversion and passes the handler's pointer, which is zero for
  /// a null handler.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptor.getCPtr(in_)), true) {
  }

}
