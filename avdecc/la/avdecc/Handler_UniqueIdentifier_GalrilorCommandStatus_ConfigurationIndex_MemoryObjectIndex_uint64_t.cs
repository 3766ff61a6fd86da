/*
 * Lets managed code serve as a native callback that receives a controller, an entity ID, a command
 * status, two 16-bit indices and a 64-bit length. Building a subclass creates an owned native
 * object. SwigDirectorConnect then uses reflection to find which of the three abstract members the
 * subclass overrides, and hands the native object a delegate for each one, leaving null for the
 * rest. When native code calls back, the SwigDirectorMethod wrappers turn raw pointers into
 * managed wrappers before calling the override. The nested Action class fits a System.Action to
 * this shape, and the implicit conversion passes a handler on as the Native function-object type.
 */
namespace la.avdecc/** @copydoc std::function */ {
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t : global::System.IDisposable {
  /// <summary>
  /// Native object this instance wraps. Dispose sets it to a zero handle, after which getCPtr hands
  /// native calls a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. swigRelease clears it to pass ownership to the
  /// caller.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Action.unmanagedAlloc sets this handle and unmanagedRelease frees it. While it is allocated,
  /// the garbage collector treats the handler as reachable even with no other managed reference.
  /// </summary>
  private global::System.Runtime.InteropServices.GCHandle _handle;

  /// <summary>
  /// Delegates handed to native code, held in fields so they stay reachable as long as this object
  /// does. Each one stays null when the matching member is not overridden.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_2 swigDelegate2;

  protected abstract void unmanagedAlloc/** Helpers to allow direct c# delegate callbacks, unshared for each class.
  */();
  protected abstract void unmanagedRelease();

  /// <summary>
  /// Receives the native arguments already converted. The controller is null when native code
  /// passed a zero pointer.
  /// </summary>
  protected abstract void Invoke/** @copydoc std::function::operator() */(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort memoryObjectIndex, ulong length);

  /// <summary>
  /// Wraps an existing native pointer without registering any callbacks. cMemoryOwn decides whether
  /// Dispose deletes that pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t obj) {
    // A null object maps to a zero handle, so the native side gets a null pointer rather than an
    // exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t obj) {
    if (obj != null) {
      // Ownership can be handed on only once. A wrapper that does not own its memory, including
      // one already released, throws here.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose, so Dispose only zeroes the handle and skips the delete. The
      // returned pointer now belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t() {
    // Finalizer path, which deletes the native object only if it is still owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from running at the same time. The
    // zero-handle test turns every call after the first into a no-op.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Wraps this handler in a new, owning native function object, so a handler can be passed
  /// wherever the Native type is expected.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(handler);
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr is already set when SwigDirectorConnect passes
  /// it to the native side.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_2(SwigDirectorMethodInvoke);
    // Hands all three delegates to the native object in one call, including any left null.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Returns true only for a virtual method with this name and exactly these parameter types that
  /// is declared in a subclass and overrides a definition from a higher type. For Action, Invoke is
  /// declared by Action and first defined here, so it matches. A subclass that overrides nothing
  /// exposes only this class's abstract declaration, which fails the IsSubclassOf test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A mismatched parameter count skips the method before types are compared. Empty type arrays
      // therefore match only parameterless overloads.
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

      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t)) &&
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
  /// Entry point for native calls. A zero controller pointer becomes null, and any other becomes a
  /// non-owning wrapper. entityID is wrapped with ownership set to true. The int status is cast
  /// straight to the enum.
  /// </summary>
  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort memoryObjectIndex, ulong length) {
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), (new la.avdecc.UniqueIdentifier(entityID, true)), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, memoryObjectIndex, length);
  }


  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  /// <summary>
  /// Must list Invoke's parameter types exactly and in order. Otherwise SwigDerivedClassHasMethod
  /// misses the override and no delegate is registered for it.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(ulong) };

  /// <summary>
  /// Adapter that passes each native call on to a System.Action. Because it overrides all three
  /// abstract members, all three delegates are registered.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t {
    private readonly System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> _callback;

    public Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A normal GCHandle that roots this adapter until unmanagedRelease frees it.
      var handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
      _handle = handle;
    }

    protected override void unmanagedRelease() {
      // The IsAllocated test makes release a no-op when nothing was allocated or the handle was
      // already freed. Free on the field itself clears IsAllocated.
      if (_handle.IsAllocated) {
        _handle.Free();
      }
    }

    /// <summary>
    /// Lets a lambda be passed directly wherever an Action handler is expected.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t.Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> callback) {
      return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t.Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, ulong arg5) {
      // With a null callback, every native call is silently ignored.
      if (_callback != null)
        _callback(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  /// <summary>
  /// Native-facing delegate shapes. The first two take no arguments. The third takes raw pointers
  /// and an int status, which SwigDirectorMethodInvoke converts.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_t_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort memoryObjectIndex, ulong length);
}
}
