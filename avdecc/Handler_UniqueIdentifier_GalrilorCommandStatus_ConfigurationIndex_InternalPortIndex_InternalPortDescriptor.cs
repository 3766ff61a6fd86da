/*
 * Abstract managed handler that native code calls back into. A derived class implements
 * unmanagedAlloc, unmanagedRelease and Invoke. Construction creates an owned native object and
 * hands it delegates for those overrides. When the Invoke callback fires, SwigDirectorMethodInvoke
 * turns raw pointers into managed wrappers and calls the override. The nested Action class adapts
 * a plain System.Action and holds a GCHandle on itself between unmanagedAlloc and
 * unmanagedRelease. An implicit conversion wraps any handler in the Native type.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by Action.unmanagedAlloc. A Normal GCHandle keeps the handler reachable even when no
  /// managed reference remains, until unmanagedRelease frees it.
  /// </summary>
  private GCHandle _handle;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor obj) {
    // A null handler yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is captured before Dispose zeroes it. Clearing the flag first means Dispose
      // skips the native delete, so ownership moves to the caller.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock guards against disposal racing the finalizer. Once the handle is zero, later calls
    // do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeated call cannot delete twice.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor handler) {
    // Each conversion builds a fresh Native wrapper through its constructor taking a handler, and
    // that wrapper owns the new native object.
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(handler);
  }

  /// <summary>
  /// The native object is created and owned first. SwigDirectorConnect then passes its swigCPtr, so
  /// the order cannot be swapped.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The delegates are kept in fields so they stay reachable, and are not collected, for as long as
  /// this object is.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_2 swigDelegate2;

  private void SwigDirectorConnect() {
    // A delegate is created only where the runtime type overrides the method, and null is passed
    // for the rest. A concrete subclass must override all three abstract methods, so for it all
    // three get connected.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Covers public and non-public instance methods of the runtime type, including inherited ones.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Parameter types must match exactly and in order. For Invoke these are the six types in
      // swigMethodTypes2.
      for (int i = 0; i < parameterInfos.Length; ++i) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // The method must be virtual and declared in a subclass, with a declaring type different
      // from that of its base definition. That accepts an override and rejects this class's own
      // abstract declaration.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort internalPortIndex, IntPtr descriptor) {
    // controller becomes null for a zero pointer and otherwise gets a non-owning wrapper. entityID
    // is wrapped as owned (true), and descriptor is wrapped as non-owning. The int status is cast
    // back to the enum.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, internalPortIndex, new la.avdecc.entity.model.InternalPortDescriptor(descriptor, false));
  }

  /// <summary>
  /// Signatures matched by SwigDerivedClassHasMethod: empty for the two lifetime hooks, six
  /// parameters for Invoke.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  protected abstract void unmanagedAlloc();
  private static Type[] swigMethodTypes1 = new Type[] {  };
  protected abstract void unmanagedRelease();
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.InternalPortDescriptor) };
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort internalPortIndex, la.avdecc.entity.model.InternalPortDescriptor descriptor);
  /// <summary>
  /// Concrete handler that forwards Invoke to a stored System.Action.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor {
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> _callback; 

    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> callback) : base()
    {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // Reached through swigDelegate0. It keeps this instance alive independently of managed
      // references.
      _handle = GCHandle.Alloc(this,GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // GCHandle.Free throws on an unallocated handle. This check makes a release without a prior
      // alloc, or a second release, do nothing.
      if (_handle.IsAllocated) {
        _handle.Free();
      }
    }
    /// <summary>
    /// Lets a lambda be passed wherever Action is expected.
    /// </summary>
    public static implicit operator Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> callback) {
      return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.InternalPortDescriptor arg5) {
      // A null callback makes Invoke a no-op.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  /// <summary>
  /// Native callback shapes: the two hooks take nothing. For Invoke, objects cross as IntPtr and
  /// status as int, which SwigDirectorMethodInvoke converts back.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort internalPortIndex, IntPtr descriptor);
}
