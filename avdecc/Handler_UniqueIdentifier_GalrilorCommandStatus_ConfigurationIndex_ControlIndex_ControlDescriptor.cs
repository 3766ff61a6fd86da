/*
 * Abstract managed handler whose Invoke can be called from native code: the default constructor
 * creates the native object and then connects a delegate for each hook a derived class overrides.
 * The native side calls back through those delegates into SwigDirectorMethodInvoke, which turns
 * raw pointers into managed wrappers before calling the abstract Invoke, and into unmanagedAlloc
 * and unmanagedRelease. The nested Action class implements all three hooks, forwarding Invoke to a
 * stored delegate and using a GCHandle to keep itself alive between alloc and release. The
 * implicit conversion hands any handler to the Native wrapper class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// These hooks are reached from native code through swigDelegate0 and swigDelegate1, and Action
  /// uses them to take and free its GCHandle.
  /// </summary>
  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  /// <summary>
  /// Each conversion builds a new Native wrapper that owns a fresh native object created from this
  /// handler's pointer.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(handler);
  }

  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort controlIndex, la.avdecc.entity.model.ControlDescriptor descriptor);

  /// <summary>
  /// The native object is created and owned first, because SwigDirectorConnect needs swigCPtr to
  /// register the delegates.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Hooks that are not overridden leave their delegate null, and all three fields are passed to
  /// native code as they are; the delegates live in fields so the garbage collector keeps them
  /// while native code holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Reflects over every instance method of the runtime type, including private and protected ones,
  /// to find an override of the named hook.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // Matches only a virtual method declared in a subclass whose base definition is declared
      // elsewhere, that is, a real override. For Action, Invoke has the six parameter types of
      // swigMethodTypes2 and is declared in Action while its base definition is declared here, so
      // this returns true; the abstract declaration itself fails the subclass test.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort controlIndex, IntPtr descriptor) {
    // A zero controller pointer becomes null; the entity ID wrapper is created as owning its
    // pointer while the controller and descriptor wrappers are not, and the int status is cast
    // back to the enum.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, controlIndex, new la.avdecc.entity.model.ControlDescriptor(descriptor, false));
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort controlIndex, IntPtr descriptor);

  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor_2 swigDelegate2;

  /// <summary>
  /// Parameter lists used to recognise each hook; the two empty arrays match the parameterless
  /// unmanagedAlloc and unmanagedRelease.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.ControlDescriptor) };
  /// <summary>
  /// Set only by Action.unmanagedAlloc; because it is an instance field here, each Action instance
  /// holds its own handle.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Adapts a plain delegate to the abstract handler by overriding all three hooks.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor {
    public Action(Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,ushort,la.avdecc.entity.model.ControlDescriptor> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A Normal handle stops the garbage collector from collecting this Action, even when no
      // managed reference remains, until unmanagedRelease frees it.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease() {
      // Free clears the field, so a second release, or one without a prior alloc, does nothing.
      if (_handle.IsAllocated) {
	_handle.Free();
      }
    }

    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptor.Action(Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,ushort,la.avdecc.entity.model.ControlDescriptor> callback) {
      return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0,la.avdecc.UniqueIdentifier arg1,la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2,ushort arg3,ushort arg4,la.avdecc.entity.model.ControlDescriptor arg5) {
      // A null callback makes the call a no-op.
      if (_callback != null)
	_callback(arg0, arg1, arg2, arg3, arg4, arg5);
    }

    private readonly Action<la.avdecc.entity.controller.Interface,la.avdecc.UniqueIdentifier,la.avdecc.entity.LocalEntity.GalrilorCommandStatus,ushort,ushort,la.avdecc.entity.model.ControlDescriptor> _callback;
  }
}
