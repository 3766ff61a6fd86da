/*
 * Defines an abstract handler whose Invoke can be overridden in C# and called from native code.
 * The parameterless constructor creates the native object, then connects a director delegate for
 * each method the runtime type overrides. A native callback reaches SwigDirectorMethodInvoke,
 * which turns raw pointers into managed wrappers and calls the override. The nested Action class
 * adapts a plain System.Action to this handler, and its unmanagedAlloc and unmanagedRelease hold
 * and free a GCHandle to itself. An instance converts implicitly into the Native wrapper, which
 * holds a native handler that can be invoked.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Handle to the Action instance itself; only Action's overrides allocate and free it, so other
  /// subclasses leave it unallocated.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Adapter that lets any System.Action with the six callback arguments stand where this abstract
  /// handler is expected.
  /// </summary>
  public class Action : global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor {
    public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor> callback) { _callback = callback; }
    /// <summary>
    /// A GCHandle of the default Normal type keeps this object from being collected, even with no
    /// other managed reference, until unmanagedRelease frees it.
    /// </summary>
    protected override void unmanagedAlloc() { _handle = GCHandle.Alloc(this); }
    /// <summary>
    /// The IsAllocated check turns a release without a prior alloc, or a second release, into a
    /// no-op instead of an InvalidOperationException.
    /// </summary>
    protected override void unmanagedRelease() { if (_handle.IsAllocated) _handle.Free(); }
    /// <summary>
    /// Lets a lambda be passed wherever an Action is expected; each conversion creates a new
    /// Action.
    /// </summary>
    public static implicit operator Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor> callback) { return new Action(callback); }
    readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor> _callback = null;
    /// <summary>
    /// With a null callback, a call from native code returns without doing anything.
    /// </summary>
    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.ClockSourceDescriptor arg5) { _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5); }
  }
  /// <summary>
  /// A concrete subclass must implement all three; SwigDirectorConnect wires up only the ones its
  /// reflection check reports as overridden.
  /// </summary>
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort clockSourceIndex, la.avdecc.entity.model.ClockSourceDescriptor descriptor);

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    // Used by the parameterless constructor with ownership true, so disposal deletes the native
    // object.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor obj) {
    // A null handler maps to a zero handle, which is what the Native wrapper's SWIG_1 constructor
    // receives for a null input.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor obj) {
    if (obj != null) {
      // Throws for a borrowed pointer, so only an owner can transfer the native object.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below zero the handle without deleting, leaving
      // the returned pointer to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor() {
    // Dispose does not read the disposing flag, so finalization deletes an owned native object in
    // the same way as an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose with the finalizer; once the handle is zero, a repeated call does
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor handler) {
    // Each conversion creates a new owning Native wrapper around this handler through the SWIG_1
    // constructor.
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(handler);
  }


  /// <summary>
  /// The chained constructor runs first, so swigCPtr already holds the new native object when
  /// SwigDirectorConnect passes it to director_connect.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // When a method is not overridden, its delegate field stays null and null is what
    // director_connect receives for it.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Uses reflection to report whether the runtime type declares an override of the named method
  /// with exactly the given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Non-public is included so protected overrides, such as those in Action, are found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // The parameter count and then each parameter type must match exactly, which selects the
      // intended overload by signature.
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // On Action, for example, Invoke is declared by Action, a subclass of this base, while its
      // base definition is declared by this class; the two types differ, so the result is true. A
      // method declared by this class itself fails IsSubclassOf.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort clockSourceIndex, IntPtr descriptor) {
    // A zero controller pointer becomes null, but the descriptor pointer is wrapped without a
    // check. The entity ID wrapper is built with ownership true, while the controller and
    // descriptor wrappers are built with false, and the int status is cast back to the enum.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, clockSourceIndex, new la.avdecc.entity.model.ClockSourceDescriptor(descriptor, false));
  }

  /// <summary>
  /// Stored in fields so these delegates stay reachable as long as this object, since native code
  /// keeps only the function pointers made from them.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_2 swigDelegate2;

  /// <summary>
  /// Signatures that SwigDerivedClassHasMethod checks against; the two empty arrays match the
  /// parameterless alloc and release methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.ClockSourceDescriptor) };
  /// <summary>
  /// Delegate types marshalled to native code; the third takes pointers and an int status, matching
  /// SwigDirectorMethodInvoke.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort clockSourceIndex, IntPtr descriptor);

}
