/// <summary>
/// Abstract base for managed callbacks that native code calls with a controller interface, an
/// entity identifier, a GalrilorCommandStatus, configuration and stream port indices, and a
/// StreamPortDescriptor. The parameterless constructor creates an owned native counterpart and then
/// connects it: reflection checks which of unmanagedAlloc, unmanagedRelease and Invoke the runtime
/// type overrides, and a delegate for each is handed to the native side. Native calls then land in
/// private bridge methods, which turn raw pointers back into wrapper objects before calling the
/// abstract members. The nested Action class fills those members with a stored System.Action, and
/// an implicit conversion wraps any handler in the Native type.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor : System.IDisposable {
  /// <summary>
  /// Native address of the counterpart object; it is zeroed once released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set and freed only by Action's unmanagedAlloc and unmanagedRelease; while allocated it keeps
  /// this object reachable even if no managed reference remains.
  /// </summary>
  private global::System.Runtime.InteropServices.GCHandle _handle;
  /// <summary>
  /// These fields keep the delegates given to native code reachable for the life of this object,
  /// since a marshaled delegate that has been collected can no longer be called from native code;
  /// each stays null if its method is not found overridden.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_2 swigDelegate2;

  /// <summary>
  /// Reached only through swigDelegate0 and swigDelegate1, which the native side calls; Action uses
  /// them to allocate and free _handle.
  /// </summary>
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  /// <summary>
  /// Receives each native callback after SwigDirectorMethodInvoke has converted its arguments.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort streamPortIndex, la.avdecc.entity.model.StreamPortDescriptor descriptor);

  /// <summary>
  /// Adopts an existing pointer without connecting delegates; only the parameterless constructor
  /// calls SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null handler maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native pointer and clears ownership before disposing, so the caller becomes
  /// responsible for it; throws ApplicationException when not owned and returns a zero handle for
  /// null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor obj) {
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
  /// Runs only when Dispose was not called, so an owned native object is still deleted.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent release calls from deleting the same pointer twice; a zero handle
    // makes later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor(swigCPtr);
        }
        // Cleared even for a borrowed pointer, so the wrapper never uses it again.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a new Native wrapper from this handler's pointer, so a handler or an Action can be
  /// passed wherever the Native type is expected.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(handler);
  }

  /// <summary>
  /// The native object is created and owned before SwigDirectorConnect runs, so swigCPtr is already
  /// set when the delegates are connected.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_2(SwigDirectorMethodInvoke);
    // All three delegate fields are passed, including any that are null, together with the native
    // pointer.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// True only when the runtime type has a virtual method with this name and exactly these
  /// parameter types, in this order, declared in a subclass and differing from its base definition,
  /// that is, an override. For Action.Invoke the DeclaringType is Action and the base definition is
  /// declared here, so the check passes; because the three methods are abstract, any instantiable
  /// subclass overrides each of them.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // A null DeclaringType is skipped here, before it is dereferenced further down.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // A count mismatch rules out overloads before the types are compared one by one.
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
      if (hasDerivedMethod)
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
  /// Native pointers become wrappers: a zero controller becomes null, otherwise a wrapper without
  /// ownership; the entity identifier is wrapped with its ownership flag set to true, the
  /// descriptor without ownership, and the int status is cast back to the enum.
  /// </summary>
  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort streamPortIndex, global::System.IntPtr descriptor) {
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, streamPortIndex, new la.avdecc.entity.model.StreamPortDescriptor(descriptor, false));
  }

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod, matched position by position; the two
  /// release and alloc methods take none.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.StreamPortDescriptor) };

  /// <summary>
  /// Concrete handler that forwards every call to the System.Action given at construction.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor {
    private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> _callback;

    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      // A Normal GCHandle to this instance keeps the Action and its callback alive while native
      // code may still call it, whatever managed references exist.
      _handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease() {
      // Guarded by IsAllocated, so a release without a prior alloc, or a second release, does
      // nothing.
      if (_handle.IsAllocated) _handle.Free();
    }

    /// <summary>
    /// Lets a lambda or method group be passed where a handler Action is expected.
    /// </summary>
    public static implicit operator global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor.Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> callback) {
      return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.StreamPortDescriptor arg5) {
      // A null callback makes the call do nothing instead of throwing.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  /// <summary>
  /// Signatures of the callbacks given to native code: object arguments travel as IntPtr and the
  /// status as int, and SwigDirectorMethodInvoke converts them back.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptor_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort configurationIndex, ushort streamPortIndex, global::System.IntPtr descriptor);
}
