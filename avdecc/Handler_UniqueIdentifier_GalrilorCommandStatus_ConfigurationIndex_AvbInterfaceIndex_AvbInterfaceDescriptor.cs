/*
 * Defines an abstract callback handler that managed code subclasses so that native code can call
 * back into Invoke with a controller, an entity ID, a status, two indices and an
 * AvbInterfaceDescriptor. The default constructor creates the native object and then calls
 * SwigDirectorConnect. That method uses reflection to find which of unmanagedAlloc,
 * unmanagedRelease and Invoke the runtime type overrides, and registers delegates only for those.
 * Incoming native calls arrive in the SwigDirectorMethod methods, which wrap raw pointers in
 * managed objects before calling the abstract members. The nested Action class adapts a plain
 * Action delegate and keeps itself reachable through a GCHandle between its alloc and release
 * calls.
 */
using System;
using System.Runtime.InteropServices;


public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set by Action.unmanagedAlloc and freed by Action.unmanagedRelease. The nested class can reach
  /// it although it is private here.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Delegates passed to native code are kept in fields so they are not collected while native code
  /// still holds their function pointers. A field stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_2 swigDelegate2;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only the native object is deleted here. The delegates and _handle are left untouched.
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion builds a new Native wrapper that owns its own native object, created from this
  /// handler.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative (Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(handler);
  }

  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor(), true) {
    // Must run after the base constructor call has produced swigCPtr, because registration passes
    // that pointer to native code.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_2(SwigDirectorMethodInvoke);
    // Null delegates tell the native side that the matching method has no managed override.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks at both public and non-public instance methods of the runtime type, since the abstract
    // members are protected.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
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
      // A method counts only when it is virtual, declared in a subclass of this handler, and
      // declared in a different type than its base definition. For example, Action.Invoke is
      // declared in Action, while its base definition is declared here, so it passes. As a result,
      // Action registers all three delegates.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort avbInterfaceIndex, IntPtr descriptor) {
    // A zero controller pointer becomes null. The entity ID is wrapped as owned, so its managed
    // wrapper deletes the native copy. The controller and descriptor are wrapped as not owned. The
    // int status is cast back to the enum without a range check.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true) , (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, avbInterfaceIndex, new la.avdecc.entity.model.AvbInterfaceDescriptor(descriptor, false) );
  }

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// These arrays must match the abstract signatures exactly, in type and in order. Otherwise
  /// SwigDerivedClassHasMethod finds no override and the callback is never registered.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvbInterfaceDescriptor) };
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvbInterfaceDescriptor descriptor);

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_1();
  /// <summary>
  /// The native callback shape: objects cross as raw pointers and the status crosses as an int, and
  /// SwigDirectorMethodInvoke converts them back.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort avbInterfaceIndex, IntPtr descriptor);

  /// <summary>
  /// Adapts an Action delegate to the abstract handler so that callers do not need to write a
  /// subclass.
  /// </summary>
  public class Action: Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptor {
        private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> _callback;

        public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> callback) {
            // A null callback is allowed, and Invoke then does nothing.
            _callback = callback;
        }

        protected override void unmanagedAlloc() {
            // A Normal handle keeps this object alive even when no managed reference to it
            // remains.
            _handle = GCHandle.Alloc(this, GCHandleType.Normal);
        }

        protected override void unmanagedRelease() {
            // The IsAllocated check makes a second release, or a release without an earlier alloc,
            // a no-op.
            if (_handle.IsAllocated)
                _handle.Free();
        }

        public static implicit operator Action (Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> callback) {
           return new Action(callback);
        }

        protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.AvbInterfaceDescriptor arg5) {
          _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
        }
    }
}
