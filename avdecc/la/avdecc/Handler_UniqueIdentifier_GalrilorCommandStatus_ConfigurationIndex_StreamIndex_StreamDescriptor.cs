/*
 * Lets a managed callback receive a native result that carries a controller, an entity ID, a
 * status code, a configuration index, a stream index and a stream descriptor. The parameterless
 * constructor creates a native handler object and passes it up to three delegates. Each delegate
 * is bound to a method a subclass overrides, so native calls reach unmanagedAlloc,
 * unmanagedRelease or Invoke. The native arguments for Invoke are converted to managed wrappers
 * first. The nested Action class adapts a plain System.Action, and the implicit conversion
 * produces the matching Native wrapper.
 */
namespace la.avdecc {
    using System;
    using System.Runtime.InteropServices;

    public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor : global::System.IDisposable {
      /// <summary>
      /// Pointer to the native object; it is reset to a zero handle after disposal, which marks the
      /// wrapper as spent.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Used only by the Action subclass, which allocates it in unmanagedAlloc and frees it in
      /// unmanagedRelease to keep the wrapper reachable in between.
      /// </summary>
      private global::System.Runtime.InteropServices.GCHandle _handle;
      /// <summary>
      /// Decides whether Dispose deletes the native object; it is cleared first so the delete runs
      /// at most once.
      /// </summary>
      protected bool swigCMemOwn;

      protected abstract void unmanagedAlloc();
      protected abstract void unmanagedRelease();
      /// <summary>
      /// Called with managed wrappers built by SwigDirectorMethodInvoke; the ushort values are the
      /// configuration index and then the stream index.
      /// </summary>
      protected abstract void Invoke(global::la.avdecc.entity.controller.Interface controller, global::la.avdecc.UniqueIdentifier entityID, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort streamIndex, global::la.avdecc.entity.model.StreamDescriptor descriptor);

      /// <summary>
      /// Adopts an existing native pointer and connects no delegates, so native calls on it never
      /// reach managed overrides through this wrapper.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null handler yields a zero handle instead of throwing.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Ownership is cleared before Dispose, so the native object is not deleted and the returned
      /// handle stays valid for the caller. Throws ApplicationException if this wrapper never owned
      /// the object; null gives a zero handle.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor obj) {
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
      /// Reached only when Dispose was not called, because Dispose suppresses finalization.
      /// </summary>
      ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Under the lock, only the first call with a non-zero handle does anything. The native
      /// delete happens only when this wrapper owns the object, and the handle is cleared either
      /// way.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// Creates a new Native wrapper on each conversion, built from this handler's native pointer.
      /// </summary>
      public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor handler) {
        return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(handler);
      }

  /// <summary>
  /// Wraps a System.Action. Its constructor implicitly runs the parameterless base constructor, so
  /// each instance creates a native handler and connects all three delegates, since every abstract
  /// method is overridden here.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor {
    private readonly global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.StreamDescriptor> _callback;
    public Action(global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.StreamDescriptor> callback)
      {
        _callback = callback;
      }

    protected override void unmanagedAlloc()
    {
      // Keeps this object reachable while native code may still call it, until unmanagedRelease
      // frees the handle.
      _handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease()
    {
      // Guards against freeing a handle that was never allocated or was already freed.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    /// <summary>
    /// Lets a lambda taking these six parameters be used wherever an Action is expected.
    /// </summary>
    public static implicit operator Action(global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.StreamDescriptor> callback) {
      return new Action(callback);
    }

    protected override void Invoke(global::la.avdecc.entity.controller.Interface arg0, global::la.avdecc.UniqueIdentifier arg1, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, global::la.avdecc.entity.model.StreamDescriptor arg5) {
      // With a null callback the call does nothing.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

      public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_0();
      public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_1();
      /// <summary>
      /// Native-side shape of Invoke: the status arrives as an int, and the controller, entity ID
      /// and descriptor arrive as raw pointers.
      /// </summary>
      public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort streamIndex, global::System.IntPtr descriptor);
      /// <summary>
      /// Fields keep the delegates reachable as long as this wrapper; each stays null when the
      /// subclass does not override its method.
      /// </summary>
      private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_0 swigDelegate0;
      private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_1 swigDelegate1;
      private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_2 swigDelegate2;

      /// <summary>
      /// Exact parameter lists that SwigDerivedClassHasMethod matches; the first two are empty
      /// because the alloc and release methods take no arguments.
      /// </summary>
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::la.avdecc.entity.controller.Interface), typeof(global::la.avdecc.UniqueIdentifier), typeof(global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.StreamDescriptor) };
      /// <summary>
      /// Creates and owns a new native handler, then connects the delegates; Action instances are
      /// built through this constructor.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor(), true) {
        SwigDirectorConnect();
      }

      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_0(SwigDirectorMethodunmanagedAlloc);
        if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_1(SwigDirectorMethodunmanagedRelease);
        if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_2(SwigDirectorMethodInvoke);
        // Delegates for methods without an override are passed as null.
        avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
      }

      /// <summary>
      /// Reflects over the runtime type's public and non-public instance methods. It returns true
      /// only for a virtual method with the given name and exactly matching parameter types,
      /// declared in a subclass of this class, whose declaring type differs from that of its base
      /// definition. For Action, "unmanagedRelease" is declared in Action with its base definition
      /// here, so it matches; the abstract declaration in this class alone would not.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
        global::System.Reflection.MethodInfo[] candidates = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
        foreach (global::System.Reflection.MethodInfo methodInfo in candidates) {
          if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
            continue;
          global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
          if (parameters.Length != methodTypes.Length)
            continue;
          bool sameParameters = true;
          for (int index = 0; index < parameters.Length; index++) {
            if (parameters[index].ParameterType != methodTypes[index]) {
              sameParameters = false;
              break;
            }
          }
          if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
            return true;
        }
        return false;
      }

      private void SwigDirectorMethodunmanagedAlloc() {
        {
          unmanagedAlloc();
        }
      }

      private void SwigDirectorMethodunmanagedRelease() {
        {
          unmanagedRelease();
        }
      }

      /// <summary>
      /// A zero controller pointer becomes null. Otherwise the controller and descriptor are
      /// wrapped without ownership, the entity ID wrapper is created with ownership set to true,
      /// and the status int is cast to the enum without any range check.
      /// </summary>
      private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort streamIndex, global::System.IntPtr descriptor) {
        Invoke((controller == IntPtr.Zero) ? null : new global::la.avdecc.entity.controller.Interface(controller, false), new global::la.avdecc.UniqueIdentifier(entityID, true), (global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, streamIndex, new global::la.avdecc.entity.model.StreamDescriptor(descriptor, false));
      }
    }
}
