/*
 * Connects a native callback that takes a controller, an entity ID, a GalrilorCommandStatus, two
 * ushort indices and an AvdeccFixedString with managed code, in both directions. The abstract
 * handler owns a native object. When built without a pointer, it registers delegates so that
 * native calls reach its abstract Invoke, unmanagedAlloc and unmanagedRelease. Its nested Action
 * forwards Invoke to a System.Action and roots itself with a GCHandle between alloc and release.
 * The Native class wraps a separate native callable built from a System.Action or from a handler,
 * and implicit conversions let the three forms stand in for each other.
 */
using System;
using System.Runtime.InteropServices;
using la.avdecc;
using la.avdecc.entity;
using la.avdecc.entity.controller;
using la.avdecc.entity.model;

/// <summary>
/// Holds one native pointer plus an ownership flag; subclasses supply the three abstract methods
/// that native code reaches through the director delegates.
/// </summary>
public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString : IDisposable {
  /// <summary>
  /// Wrapped in a HandleRef with this as the wrapper, so the managed object stays reachable for the
  /// length of any P/Invoke call that receives it; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before deletion or
  /// by swigRelease, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, Dispose only forgets the pointer and
  /// never deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null handler maps to a zero handle, so callers can hand null straight to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Transfers ownership to the caller: the flag is cleared before Dispose, so Dispose zeros this
  /// wrapper without deleting, and the saved pointer is returned. Throws if this wrapper does not
  /// own the memory; null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString obj) {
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
  /// Runs the same cleanup as Dispose, so an owned native object is still deleted when Dispose is
  /// never called.
  /// </summary>
  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After cleanup the finalizer would only find a zero handle, so it is skipped.
    GC.SuppressFinalize(this);
  }




  /// <summary>
  /// Under a lock on this, deletes the native object only if owned, then zeros the pointer, so a
  /// repeated call or a later finalizer does nothing. The disposing flag is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  

  /// <summary>
  /// Each conversion builds a new Native object through its handler-taking constructor, so
  /// converting twice yields two native objects.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler);
  }

  /// <summary>
  /// Allocates a fresh owned native handler first, because SwigDirectorConnect passes that pointer
  /// to native code when it registers the delegates.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Held in fields so the delegates given to native code live as long as this object; each stays
  /// null when its method is not overridden.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_2 swigDelegate2;

  /// <summary>
  /// Parameter lists that reflection matches against; their order and types must match the abstract
  /// signatures, or no override is found and the delegate stays null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };

  /// <summary>
  /// Creates delegates only for methods the runtime type overrides, then passes all three, null
  /// ones included, to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Scans the runtime type's instance methods for the given name with exactly these parameter
  /// types, counting a match only if it is virtual, is declared in a subclass of this class, and
  /// differs from its base definition's declaring type. Example: for Action, Invoke is declared in
  /// Action while its base definition is declared here, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    foreach (System.Reflection.MethodInfo methodInfo in this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A different parameter count skips the candidate before the type-by-type comparison.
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
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Delegate targets that forward to the virtual methods, so the subclass override runs.
  /// </summary>
  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  /// <summary>
  /// Converts native arguments before calling Invoke: a zero controller pointer becomes null, the
  /// entity ID wrapper takes ownership while the controller and name wrappers only borrow, and
  /// status is cast straight from int to the enum.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort descriptorIndex, IntPtr name) {
    Invoke((controller == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, configurationIndex, descriptorIndex, new la.avdecc.entity.model.AvdeccFixedString(name, false));
  }

  /// <summary>
  /// Signatures native code calls through; the third carries raw pointers and plain values for
  /// SwigDirectorMethodInvoke to wrap.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString_2(IntPtr controller, IntPtr entityID, int status, ushort configurationIndex, ushort descriptorIndex, IntPtr name);

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name);

  /// <summary>
  /// Declared on the outer class but set only by the nested Action, which as a nested type can
  /// reach this private field.
  /// </summary>
  private GCHandle _handle;
  /// <summary>
  /// Adapts a System.Action: Invoke forwards to the stored callback, and the alloc and release pair
  /// keeps this object from being collected while native code holds it.
  /// </summary>
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString {
    readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> _callback;
    public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> callback)
    {
      _callback = callback;
    }

    protected override void unmanagedAlloc()
    {
      // A Normal handle roots the object without pinning its memory.
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }

    protected override void unmanagedRelease()
    {
      // The guard makes release a no-op when alloc never ran or release already freed the handle.
      if (_handle.IsAllocated)
      {
        _handle.Free();
      }
    }

    /// <summary>
    /// Lets a lambda or method group be used wherever this handler type is expected; each
    /// conversion builds a new handler with its own native object.
    /// </summary>
    public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> callback)
    {
      return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.AvdeccFixedString arg5)
    {
      // With a null callback, Invoke does nothing.
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }
}

/// <summary>
/// Owns a native callable with the same signature; it has no director hooks and is called from
/// managed code through Invoke.
/// </summary>
public class Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Null maps to a zero handle, which the Invoke and constructor paths rely on.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clears ownership before Dispose so the returned pointer stays valid for the caller; throws
  /// when this wrapper does not own it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }




  /// <summary>
  /// Locked, idempotent cleanup: deletes only when owned, then zeros the pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  

  /// <summary>
  /// Exposes the callable as a System.Action by capturing the instance; the lambda keeps it alive
  /// but never disposes it.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative instance) {
    return (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ushort arg4, la.avdecc.entity.model.AvdeccFixedString arg5) => {instance.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);};
  }

  /// <summary>
  /// Wraps arg0 in a new Action handler and passes that handler's pointer to native construction.
  /// No managed field keeps the handler, so its lifetime rests on the GCHandle taken when native
  /// code calls unmanagedAlloc. Any exception raised natively during construction is rethrown here.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null wrappers become zero pointers through getCPtr, status goes as its int value, and an
  /// exception left pending by the native call is rethrown after it returns.
  /// </summary>
  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort configurationIndex, ushort descriptorIndex, la.avdecc.entity.model.AvdeccFixedString name) {
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, configurationIndex, descriptorIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native callable from an existing handler's pointer; the handler's implicit
  /// conversion uses this constructor.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedString.getCPtr(in_)), true) {
  }

}
