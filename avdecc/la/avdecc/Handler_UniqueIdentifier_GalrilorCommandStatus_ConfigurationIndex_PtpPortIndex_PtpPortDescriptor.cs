/*
 * Lets a managed callback receive a native result that carries a controller, an entity ID, a
 * status code, a configuration index, a PTP port index and a PTP port descriptor. A subclass built
 * through the parameterless constructor creates a native handler object and passes it up to three
 * delegates. Each delegate is bound to a method the subclass overrides, so native calls reach
 * unmanagedAlloc, unmanagedRelease or Invoke. The native arguments for Invoke are wrapped in
 * managed types before the override sees them. The nested Action class adapts a plain
 * System.Action to this shape, and the implicit conversion turns any handler into its Native
 * counterpart.
 */
namespace la.avdecc {
    using System;
    using System.Runtime.InteropServices;

    public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor : global::System.IDisposable {
      /// <summary>
      /// Pointer to the native object; the HandleRef keeps this wrapper reachable during each
      /// native call that receives it, and it becomes a zero handle once disposed.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Set and freed only by the Action subclass, whose GCHandle keeps the wrapper alive from
      /// unmanagedAlloc until unmanagedRelease.
      /// </summary>
      private global::System.Runtime.InteropServices.GCHandle _handle;
      /// <summary>
      /// True when this wrapper must delete the native object on disposal; Dispose and swigRelease
      /// clear it so the delete happens at most once.
      /// </summary>
      protected bool swigCMemOwn;

      protected abstract void unmanagedAlloc();
      protected abstract void unmanagedRelease();
      /// <summary>
      /// Receives the arguments that SwigDirectorMethodInvoke has converted; the two ushort values
      /// are the configuration index and then the PTP port index.
      /// </summary>
      protected abstract void Invoke(global::la.avdecc.entity.controller.Interface controller, global::la.avdecc.UniqueIdentifier entityID, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort ptpPortIndex, global::la.avdecc.entity.model.PtpPortDescriptor descriptor);

      /// <summary>
      /// Wraps an existing native pointer without connecting any delegates; cMemoryOwn decides
      /// whether Dispose deletes the native object.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Returns a zero handle for a null handler, so passing null on to native code yields a null
      /// pointer instead of a NullReferenceException.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Hands the native object over to the caller: ownership is dropped before Dispose, so
      /// Dispose clears the pointer without deleting it and the returned handle stays valid. Throws
      /// ApplicationException when this wrapper does not own the object, and returns a zero handle
      /// for null.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor obj) {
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
      /// Runs only when Dispose was never called, because Dispose suppresses finalization.
      /// </summary>
      ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// The lock makes concurrent Dispose and finalizer calls run one at a time; after the first
      /// run the handle is zero and later calls do nothing. The native delete runs only when this
      /// wrapper owns the object, and the flag is cleared before the call.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// Each conversion builds a new Native wrapper around this handler's native pointer.
      /// </summary>
      public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor handler) {
        return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(handler);
      }

  /// <summary>
  /// Adapts a System.Action callback. Its constructor chains to the parameterless base constructor,
  /// so each Action creates a native handler and connects all three delegates, because it overrides
  /// all three abstract methods.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor {
    private readonly global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.PtpPortDescriptor> _callback;
    public Action(global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.PtpPortDescriptor> callback)
      {
        _callback = callback;
      }

    protected override void unmanagedAlloc()
    {
      // A normal GCHandle keeps this object reachable while native code may still call into it,
      // until unmanagedRelease frees it.
      _handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease()
    {
      // The IsAllocated check turns a release with no prior alloc, or a repeated release, into a
      // no-op.
      if (_handle.IsAllocated)
        _handle.Free();
    }

    /// <summary>
    /// Lets a lambda or method group with the matching six parameters be passed wherever an Action
    /// is expected.
    /// </summary>
    public static implicit operator Action(global::System.Action<global::la.avdecc.entity.controller.Interface, global::la.avdecc.UniqueIdentifier, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, global::la.avdecc.entity.model.PtpPortDescriptor> callback) {
      return new Action(callback);
    }

    protected override void Invoke(global::la.avdecc.entity.controller.Interface arg0, global::la.avdecc.UniqueIdentifier arg1, global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, global::la.avdecc.entity.model.PtpPortDescriptor arg5) {
      // When the callback is null, the call does nothing instead of throwing.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

      public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_0();
      public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_1();
      /// <summary>
      /// Native-side shape of Invoke: the status enum travels as an int, and the controller, entity
      /// ID and descriptor travel as raw pointers.
      /// </summary>
      public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr descriptor);
      /// <summary>
      /// Held in fields so the delegates stay reachable as long as this wrapper does; a field stays
      /// null when the subclass does not override the matching method.
      /// </summary>
      private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_0 swigDelegate0;
      private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_1 swigDelegate1;
      private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_2 swigDelegate2;

      /// <summary>
      /// Parameter lists that SwigDerivedClassHasMethod matches exactly; the first two are empty
      /// because unmanagedAlloc and unmanagedRelease take no arguments.
      /// </summary>
      private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
      private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::la.avdecc.entity.controller.Interface), typeof(global::la.avdecc.UniqueIdentifier), typeof(global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(global::la.avdecc.entity.model.PtpPortDescriptor) };
      /// <summary>
      /// Creates and owns a fresh native handler, then connects the delegates; every subclass such
      /// as Action goes through this constructor.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor(), true) {
        SwigDirectorConnect();
      }

      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_0(SwigDirectorMethodunmanagedAlloc);
        if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_1(SwigDirectorMethodunmanagedRelease);
        if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_2(SwigDirectorMethodInvoke);
        // Passes null for each delegate whose method the subclass does not override.
        avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
      }

      /// <summary>
      /// Uses reflection over the public and non-public instance methods of the runtime type. It
      /// looks for a method with the given name and exactly these parameter types that is virtual,
      /// is declared in a subclass of this class, and has a declaring type different from that of
      /// its base definition, which means a subclass overrides it. For Action and "Invoke", the
      /// override is declared in Action while its base definition is declared here, so the result
      /// is true.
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
          if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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
      /// wrapped without ownership, while the entity ID wrapper is created with the ownership flag
      /// set to true. The status int is cast to the enum without any check that it is a defined
      /// member.
      /// </summary>
      private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr descriptor) {
        Invoke((controller == IntPtr.Zero) ? null : new global::la.avdecc.entity.controller.Interface(controller, false), new global::la.avdecc.UniqueIdentifier(entityID, true), (global::la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, ptpPortIndex, new global::la.avdecc.entity.model.PtpPortDescriptor(descriptor, false));
      }
    }
}
