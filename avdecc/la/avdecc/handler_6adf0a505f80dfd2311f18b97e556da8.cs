/*
 * Adapts managed code into a native callback whose arguments are a controller, an entity ID, a
 * command status, two 16-bit indices and a memory object descriptor. A subclass constructor first
 * creates an owned native object. SwigDirectorConnect then checks by reflection which of the three
 * abstract members are overridden and registers a delegate for each, leaving null for the others.
 * Native calls arrive in the SwigDirectorMethod wrappers, which wrap raw pointers before calling
 * the override. The nested Action adapter and the implicit conversion to the matching Native type
 * let a plain System.Action be used in both directions.
 */
namespace la.avdecc/** @copydoc std::function */ {
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor : global::System.IDisposable {
  /// <summary>
  /// Pointer to the native object. Dispose replaces it with a zero handle, so later getCPtr calls
  /// yield a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to delete the native object. swigRelease resets it when the pointer is
  /// handed away.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Allocated in Action.unmanagedAlloc and freed in unmanagedRelease. While allocated, it keeps
  /// the handler alive even without other managed references.
  /// </summary>
  private global::System.Runtime.InteropServices.GCHandle _handle;

  /// <summary>
  /// Kept as fields so the delegates given to native code live as long as this object does. Any
  /// member that is not overridden leaves its delegate null.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_2 swigDelegate2;

  protected abstract void unmanagedAlloc/** Helpers to allow direct c# delegate callbacks, unshared for each class.
   */();
  protected abstract void unmanagedRelease();

  /// <summary>
  /// Arguments arrive already wrapped. The controller is null if native code passed a zero pointer,
  /// and the descriptor wrapper does not own its memory.
  /// </summary>
  protected abstract void Invoke/** @copydoc std::function::operator() */(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort memoryObjectIndex, la.avdecc.entity.model.MemoryObjectDescriptor descriptor);

  /// <summary>
  /// Wraps a pointer from elsewhere and registers no callbacks. Dispose deletes the pointer only if
  /// cMemoryOwn was true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor obj) {
    // Returns a zero handle for null, so native calls get a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its pointer. A second release, or a release of a
      // non-owning wrapper, throws.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Resetting ownership first stops Dispose from deleting the object the caller is taking
      // over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor() {
    // Finalizer path, which deletes the native object only if it is still owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose with the finalizer. Once the handle is zero, further calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owning native function object around this handler, so it can be passed where the
  /// Native type is needed.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(handler);
  }

  /// <summary>
  /// The chained constructor stores the new native pointer before SwigDirectorConnect sends it
  /// across with the delegates.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_2(SwigDirectorMethodInvoke);
    // Registers all three delegates, null ones included, in a single native call.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// A method counts as overridden only if it is virtual, has this name and exactly these parameter
  /// types, is declared in a subclass, and has its base definition declared in a different type.
  /// For Action, Invoke is declared by Action but first defined in this class, so it qualifies. The
  /// abstract declaration itself fails the IsSubclassOf test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Methods with the wrong number of parameters are skipped before their types are compared.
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

      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  /// <summary>
  /// Native entry point. A zero controller pointer becomes null, and any other becomes a non-owning
  /// wrapper. entityID is wrapped as owned, but the descriptor is wrapped as not owned, so
  /// disposing that wrapper never deletes native memory. The int status is cast directly to the
  /// enum.
  /// </summary>
  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr descriptor) {
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), (new la.avdecc.UniqueIdentifier(entityID, true)), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, memoryObjectIndex, (new la.avdecc.entity.model.MemoryObjectDescriptor(descriptor, false)));
  }


  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  /// <summary>
  /// Has to match Invoke's parameter types exactly and in order, or the override is not detected
  /// and its delegate stays null.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.MemoryObjectDescriptor) };

  /// <summary>
  /// Forwards each call to a System.Action. Because it overrides all three abstract members, every
  /// delegate gets registered.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor {
    private readonly System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor> _callback;

    public Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A normal GCHandle roots this adapter until unmanagedRelease frees it.
      var handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
      _handle = handle;
    }

    protected override void unmanagedRelease() {
      // Freeing through the field clears IsAllocated, so a repeated release, or one without a
      // prior alloc, does nothing.
      if (_handle.IsAllocated) {
        _handle.Free();
      }
    }

    /// <summary>
    /// Allows a lambda to be given directly where an Action handler is required.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor.Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor.Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.MemoryObjectDescriptor arg5) {
      // A null callback turns each native call into a no-op.
      if (_callback != null)
        _callback(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  /// <summary>
  /// Native-facing delegate types. Two take no arguments, and the third carries raw pointers,
  /// including the descriptor, plus an int status.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptor_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr descriptor);
}
}
