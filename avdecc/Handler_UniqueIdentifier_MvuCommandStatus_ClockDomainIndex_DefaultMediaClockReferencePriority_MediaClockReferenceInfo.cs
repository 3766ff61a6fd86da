/*
 * Wraps a native callback handler whose callback takes a controller, an entity ID, an MVU command
 * status, a clock domain index, a default media clock reference priority and media clock reference
 * info. The parameterless constructor creates an owned native object, then SwigDirectorConnect
 * uses reflection to find which of the three abstract methods the derived class overrides and
 * hands delegates for those to the native side. Native calls then come back through the
 * SwigDirectorMethod wrappers, which turn raw pointers and ints into managed wrappers and enums.
 * The nested Action class adapts a plain System.Action and pins itself with a GCHandle between
 * unmanagedAlloc and unmanagedRelease.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo : IDisposable {
  /// <summary>
  /// Native pointer of this wrapper; Dispose resets it to zero, and getCPtr hands it to native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a second
  /// disposal cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set and freed only by Action; a Normal handle keeps the instance reachable even when no
  /// managed reference to it remains.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// These fields keep the delegates reachable for as long as this object lives, because native
  /// code holds only what was passed in SwigDirectorConnect; a delegate stays null when its method
  /// is not overridden.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_2 swigDelegate2;
  /// <summary>
  /// Overrides all three abstract methods, so SwigDirectorConnect connects all three delegates for
  /// it.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo {
    /// <summary>
    /// May be null, in which case Invoke does nothing.
    /// </summary>
    private readonly System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, ushort, la.avdecc.entity.model.DefaultMediaClockReferencePriority, la.avdecc.entity.model.MediaClockReferenceInfo> _callback;
    public Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, ushort, la.avdecc.entity.model.DefaultMediaClockReferencePriority, la.avdecc.entity.model.MediaClockReferenceInfo> callback) {
      _callback = callback;
    }
    protected override void unmanagedAlloc() {
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }
    /// <summary>
    /// The IsAllocated check makes a release with no earlier alloc, or a repeated release, do
    /// nothing.
    /// </summary>
    protected override void unmanagedRelease() {
      if (_handle.IsAllocated) {
        _handle.Free();
      }
    }
    /// <summary>
    /// Each conversion builds a new Action, and with it a new owned native handler object.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo.Action(System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, ushort, la.avdecc.entity.model.DefaultMediaClockReferencePriority, la.avdecc.entity.model.MediaClockReferenceInfo> callback) {
      return new Action(callback);
    }
    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.MvuCommandStatus arg2, ushort arg3, la.avdecc.entity.model.DefaultMediaClockReferencePriority arg4, la.avdecc.entity.model.MediaClockReferenceInfo arg5) {
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }

  /// <summary>
  /// Wraps an existing native pointer without connecting any delegates; cMemoryOwn decides whether
  /// Dispose deletes that object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: throws if this wrapper does not own the object, otherwise
  /// clears the flag before Dispose so Dispose only zeroes the pointer, then returns the pointer it
  /// held.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; an owned native
  /// object is deleted here.
  /// </summary>
  ~Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against the finalizer; once the pointer is zero, later
  /// calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion creates a new Native object, built by the constructor that takes a handler and
  /// wrapping this handler's native pointer.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo handler) {
    return new Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfoNative(handler);
  }

  /// <summary>
  /// The native object is created and owned first, so swigCPtr is valid when SwigDirectorConnect
  /// passes it on.
  /// </summary>
  public Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// For example, for an Action all three checks succeed and all three delegates are passed; a
  /// derived class that overrode only Invoke would pass null for the first two.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Returns true only for an instance method with this exact name and parameter types that is
  /// virtual, declared in a subclass, and not declared by the same type as its base definition,
  /// that is, a true override. For Action.Invoke the declaring type is Action and the base
  /// definition's type is this class, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods with no declaring type are skipped.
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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
  /// A zero controller becomes null; otherwise the controller and the media clock reference info
  /// get non-owning wrappers. The entity ID wrapper is created as owning its pointer, and the two
  /// ints are cast straight to their enums.
  /// </summary>
  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort clockDomainIndex, int defaultPriority, global::System.IntPtr mcrInfo) {
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.MvuCommandStatus)status, clockDomainIndex, (la.avdecc.entity.model.DefaultMediaClockReferencePriority)defaultPriority, new la.avdecc.entity.model.MediaClockReferenceInfo(mcrInfo, false));
  }

  /// <summary>
  /// These type lists must match the abstract signatures exactly, or the reflection check misses
  /// the override and leaves its delegate null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.MvuCommandStatus), typeof(ushort), typeof(la.avdecc.entity.model.DefaultMediaClockReferencePriority), typeof(la.avdecc.entity.model.MediaClockReferenceInfo) };
  protected abstract void unmanagedAlloc();
  protected abstract void unmanagedRelease();
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.MvuCommandStatus status, ushort clockDomainIndex, la.avdecc.entity.model.DefaultMediaClockReferencePriority defaultPriority, la.avdecc.entity.model.MediaClockReferenceInfo mcrInfo);
  /// <summary>
  /// The third delegate mirrors Invoke with native types: IntPtr for wrapped objects and int for
  /// the two enums.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_MvuCommandStatus_ClockDomainIndex_DefaultMediaClockReferencePriority_MediaClockReferenceInfo_2(IntPtr controller, IntPtr entityID, int status, ushort clockDomainIndex, int defaultPriority, IntPtr mcrInfo);
}
