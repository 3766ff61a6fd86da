/*
 * Lets managed code implement a native callback that receives two controlled entities, two
 * descriptor indexes and a control status. Constructing a subclass creates an owned native object.
 * Reflection then finds which of unmanagedAlloc, unmanagedRelease and Invoke the subclass
 * overrides, and one delegate per override is registered with that native object. On a callback,
 * the raw entity pointers become ControlledEntity wrappers and the int status is cast to the enum
 * before the override runs. The nested Action adapts a System.Action to this scheme, and an
 * implicit conversion wraps any handler in the matching native type.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus : IDisposable {
  public delegate void SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_0();
  public delegate void SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_1();
  public delegate void SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_2(IntPtr talkerEntity, IntPtr listenerEntity, ushort talkerDescriptorIndex, ushort listenerDescriptorIndex, int status);

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Only the nested Action class touches this field; as a nested type it can reach the private
  /// member. It holds the handle that keeps an Action reachable from unmanagedAlloc until
  /// unmanagedRelease.
  /// </summary>
  private GCHandle _handle;


  protected abstract void unmanagedAlloc();

  /// <summary>
  /// The delegate fields keep the callbacks referenced from this object, so they are not collected
  /// while registered with native code. A field stays null when the matching method is not
  /// overridden, and null is what gets registered.
  /// </summary>
  private SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_0 swigDelegate0;

  protected abstract void unmanagedRelease();

  private SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_1 swigDelegate1;

  protected abstract void Invoke(la.avdecc.controller.ControlledEntity talkerEntity, la.avdecc.controller.ControlledEntity listenerEntity, ushort talkerDescriptorIndex, ushort listenerDescriptorIndex, la.avdecc.entity.LocalEntity.ControlStatus status);

  private SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_2 swigDelegate2;

  /// <summary>
  /// These are the exact parameter signatures checked by SwigDerivedClassHasMethod. The empty
  /// arrays match the parameterless unmanagedAlloc and unmanagedRelease.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.controller.ControlledEntity), typeof(la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  /// <summary>
  /// Overrides all three hooks, so every delegate is registered for it. Each native Invoke is
  /// forwarded to the stored System.Action, and a null callback makes Invoke do nothing.
  /// </summary>
  public class Action : Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus {
    public Action(global::System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      _callback = callback;
    }


    /// <summary>
    /// A Normal handle keeps this object from being collected until the handle is freed, even when
    /// no managed reference to it remains.
    /// </summary>
    protected override void unmanagedAlloc() {
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }


    /// <summary>
    /// The IsAllocated check turns a release without a prior alloc, or a repeated release, into a
    /// no-op instead of an InvalidOperationException from Free.
    /// </summary>
    protected override void unmanagedRelease() {
      if (_handle.IsAllocated) {
          _handle.Free();
      }
    }


    public static implicit operator Action(global::System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      return new Action(callback);
    }


    protected override void Invoke(la.avdecc.controller.ControlledEntity arg0, la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, la.avdecc.entity.LocalEntity.ControlStatus arg4) {
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4);
    }

    private readonly global::System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, la.avdecc.entity.LocalEntity.ControlStatus> _callback;
  }


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Refuses when the memory is not owned. Ownership is cleared before Dispose so the native object
  /// survives, and its pointer goes to the caller.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus obj) {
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

  ~Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated disposal harmless, and deletion happens only for
  /// owned objects.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion builds a new native wrapper around this handler's pointer.
  /// </summary>
  public static implicit operator Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus handler) {
          return new Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatusNative(handler);
      }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, because the delegates are
  /// registered against its pointer.
  /// </summary>
  public Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus() : this(avdeccControllerPINVOKE.new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_2(SwigDirectorMethodInvoke);
    avdeccControllerPINVOKE.Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Looks for a method with this name and exactly these parameter types that is virtual, declared
  /// in a subclass, and declared somewhere other than where its base definition lives, which means
  /// it is an override. Action.Invoke passes because it is declared in Action while its base
  /// definition belongs to this class. The abstract Invoke of this class fails both the subclass
  /// test and the declaring-type test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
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
      // All four conditions must hold. A method with a matching signature that is new rather than
      // override fails the base-definition test.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_ControlStatus)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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
  /// Zero entity pointers arrive as null. The others are wrapped with false as the ownership
  /// argument. The status is cast without a range check, so an unknown int reaches the override as
  /// an unnamed enum value.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr talkerEntity, IntPtr listenerEntity, ushort talkerDescriptorIndex, ushort listenerDescriptorIndex, int status) {
    Invoke((talkerEntity == IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(talkerEntity, false)), (listenerEntity == IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(listenerEntity, false)), talkerDescriptorIndex, listenerDescriptorIndex, (la.avdecc.entity.LocalEntity.ControlStatus)status);
  }
}
