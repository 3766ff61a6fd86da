/*
 * Connects a native callback that takes a controller, an entity ID, a GalrilorCommandStatus, a
 * configuration index, an external port index and an ExternalPortDescriptor with managed code. The
 * abstract handler owns a native object. When built without a pointer, it uses reflection to find
 * overridden methods and registers delegates so native calls reach Invoke, unmanagedAlloc and
 * unmanagedRelease. The nested Action wraps a System.Action and holds a GCHandle on itself between
 * alloc and release. The Native class wraps a native callable made from a System.Action or a
 * handler, and Invoke on it passes managed wrappers down as pointers.
 */
using System;
using System.Runtime.InteropServices;
using la.avdecc;
using la.avdecc.entity;
using la.avdecc.entity.controller;
using la.avdecc.entity.model;

/// <summary>
/// One native pointer and an ownership flag per instance; subclasses provide the three abstract
/// methods that native code invokes through the registered delegates.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable during P/Invoke calls that take it; it is reset to
  /// a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only while this wrapper is responsible for deleting the native object; cleared before
  /// deletion or by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing pointer; when cMemoryOwn is false the native object is never deleted from
  /// here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so a null handler reaches native code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clears ownership before calling Dispose, so Dispose drops the pointer without deleting it, and
  /// the caller receives the pointer to own. Throws when ownership is not held; null gives a zero
  /// handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor obj) {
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
  /// Falls back to the same cleanup when Dispose was never called, so an owned native object is
  /// still deleted.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is skipped because cleanup already left a zero handle.
    GC.SuppressFinalize(this);
  }




  /// <summary>
  /// Locks this, deletes only an owned native object and then zeros the pointer, so every later
  /// call exits at the zero check. The disposing argument is unused.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  

  /// <summary>
  /// Each conversion creates a new Native object from this handler's pointer.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(handler);
  }

  /// <summary>
  /// The native handler has to exist before SwigDirectorConnect, which passes its pointer along
  /// with the delegates.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Fields keep the registered delegates alive as long as this object; unoverridden methods leave
  /// theirs null.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_2 swigDelegate2;

  /// <summary>
  /// Reflection compares against these lists, which must follow the abstract signatures exactly, or
  /// the matching delegate is never created.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.ExternalPortDescriptor) };

  /// <summary>
  /// Builds a delegate per overridden method and registers all three at once; native code receives
  /// null for any method not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Returns true only for an instance method with this name and exactly these parameter types that
  /// is virtual, declared in a subclass, and declared on a different type than its base definition.
  /// Example: Action.Invoke is declared in Action, but its base definition is declared on this
  /// class, so it qualifies; unmanagedAlloc looked up on the abstract type alone would not.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    foreach (System.Reflection.MethodInfo methodInfo in this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A different parameter count skips the candidate before any type comparison.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; ++i) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// These forwarders are the delegate targets; the virtual calls reach the subclass overrides.
  /// </summary>
  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// A zero controller pointer becomes null. The entity ID wrapper is created as owning, while the
  /// controller and descriptor wrappers borrow native memory. The int status is cast directly to
  /// the enum before Invoke runs.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort externalPortIndex, IntPtr descriptor) {
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, externalPortIndex, new la.avdecc.entity.model.ExternalPortDescriptor(descriptor, false));
  }

  /// <summary>
  /// Signatures native code calls through; the third passes raw pointers for the controller, entity
  /// ID and descriptor.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort externalPortIndex, IntPtr descriptor);

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort externalPortIndex, la.avdecc.entity.model.ExternalPortDescriptor descriptor);

  /// <summary>
  /// Used only by the nested Action, which as a nested type may access this private field.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Turns a System.Action into a handler: Invoke calls the stored callback, and the GCHandle taken
  /// in unmanagedAlloc keeps the instance alive until unmanagedRelease.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor {
    readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> _callback;
    public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> callback)
    {
      _callback = callback;
    }

    protected override void unmanagedAlloc()
    {
      // Roots this object for the collector without fixing its address.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease()
    {
      // Skips Free when no handle is held, so release without a prior alloc, or a second release,
      // does nothing.
      if (_handle.IsAllocated)
      {
        _handle.Free();
      }
    }

    /// <summary>
    /// Allows passing a lambda where this handler type is expected; every conversion allocates a
    /// new handler and native object.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> callback)
    {
      return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.ExternalPortDescriptor arg5)
    {
      // A null callback turns Invoke into a no-op.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }
}

/// <summary>
/// Wraps a native callable with the handler's signature, invoked from managed code; it registers no
/// delegates of its own.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Gives a zero handle for null so native calls see a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Hands the pointer over after clearing ownership, so the Dispose that follows does not delete
  /// it; throws when ownership is not held.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }




  /// <summary>
  /// Deletes an owned native object once under a lock, then zeros the pointer so later calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  

  /// <summary>
  /// Returns a lambda that captures the instance and calls its Invoke; disposing the instance is
  /// left to the caller.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative instance) {
    return (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.ExternalPortDescriptor arg5) => {instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);};
  }

  /// <summary>
  /// Creates a new Action handler around arg0 and hands its pointer to native construction. The
  /// handler is not stored in a managed field, so it stays alive through the GCHandle from
  /// unmanagedAlloc. A native exception raised during construction is rethrown here.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns null wrappers into zero pointers and status is sent as an int; a native
  /// exception pending after the call is rethrown.
  /// </summary>
  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort externalPortIndex, la.avdecc.entity.model.ExternalPortDescriptor descriptor) {
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, externalPortIndex, la.avdecc.entity.model.ExternalPortDescriptor.getCPtr(descriptor));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Target of the handler's implicit conversion: builds the native callable from that handler's
  /// pointer.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptor.getCPtr(in_)), true) {
  }

}
