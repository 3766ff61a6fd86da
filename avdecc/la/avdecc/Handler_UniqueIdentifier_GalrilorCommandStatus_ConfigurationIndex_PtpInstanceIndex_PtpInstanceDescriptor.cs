/*
 * Lets managed code supply a callback that native code can call with a controller, an entity
 * identifier, a GalrilorCommandStatus, two ushort indexes and a PtpInstanceDescriptor. The
 * parameterless constructor creates the native object and then connects it. For each of
 * unmanagedAlloc, unmanagedRelease and Invoke, it registers a delegate only if reflection finds
 * that the runtime type overrides the method. Native calls come in through the private
 * SwigDirectorMethod bridges, which turn raw pointers back into wrapper objects before calling the
 * overrides. The nested Action class is a ready-made subclass that forwards to a managed delegate
 * and keeps itself alive with a GCHandle.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;

namespace la.avdecc {
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Used only by the nested Action class; it holds a normal GC handle to that object between
  /// unmanagedAlloc and unmanagedRelease.
  /// </summary>
  private GCHandle _handle;

  /// <summary>
  /// Stored in fields so the delegates handed to native code stay reachable as long as this object
  /// does; a slot left unset is passed as null when connecting.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_2 swigDelegate2;

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  /// <summary>
  /// Receives the callback arguments after SwigDirectorMethodInvoke has wrapped them.
  /// </summary>
  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort ptpInstanceIndex, la.avdecc.entity.model.PtpInstanceDescriptor descriptor);

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership before Dispose zeroes the handle without deleting the object, which
      // leaves the returned handle to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent disposal delete the native
    // object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a Native wrapper whose native object is created from this handler's pointer.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(handler);
  }

/// <summary>
/// Concrete handler that forwards Invoke to a stored delegate. Its constructor implicitly runs the
/// base parameterless constructor first, so the native object is created and connected before
/// _callback is assigned.
/// </summary>
public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor {
  private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> _callback;
  public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> callback) {
    _callback = callback;
  }

  protected override void unmanagedAlloc() {
    // A Normal handle keeps this object from being collected while only native code refers to it,
    // and it does not pin the object in memory.
    _handle = GCHandle.Alloc(this, GCHandleType.Normal); 
  }

  protected override void unmanagedRelease() {
    // The IsAllocated check makes a release without a prior alloc, or a second release, do
    // nothing.
    if (_handle.IsAllocated) {
      _handle.Free();
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> callback) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor.Action(callback);
  }
  protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.PtpInstanceDescriptor arg5) {
    // With a null callback, Invoke does nothing.
    _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
  }
}
  /// <summary>
  /// Creates an owned native object first, because connecting needs swigCPtr to be set.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A method that is not overridden leaves its delegate null, so native code gets no entry for
    // that slot.
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Lists the public and non-public instance methods visible on the runtime type, not just on
    // this class.
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; ++i) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // A match counts only if it is a virtual method declared in a subclass and its base
      // definition is declared elsewhere. For an Action instance, Invoke is declared in Action and
      // its base definition here, so it matches.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort ptpInstanceIndex, IntPtr descriptor) {
    // A zero controller pointer becomes null. The controller and descriptor wrappers are created
    // without ownership, while the entity identifier wrapper is created with ownership set to
    // true; the int status is cast to the enum without a range check.
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, ptpInstanceIndex, new la.avdecc.entity.model.PtpInstanceDescriptor(descriptor, false));
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_1();
  /// <summary>
  /// Signatures that native code calls through; managed objects in Invoke arrive as raw pointers
  /// and the status arrives as int.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptor_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort ptpInstanceIndex, IntPtr descriptor);

  /// <summary>
  /// SwigDerivedClassHasMethod compares these parameter type lists exactly against each candidate,
  /// so an empty list matches only parameterless methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ };
  private static Type[] swigMethodTypes1 = new Type[]{ };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.PtpInstanceDescriptor) };
}

}
