/*
 * Lets managed code implement a native callback that receives talker and listener entities, their
 * descriptor indexes, a connection count, connection flags and a control status. Creating a
 * subclass makes an owned native object, then reflection picks out the overridden hooks among
 * unmanagedAlloc, unmanagedRelease and Invoke and registers a delegate for each with the native
 * object. Native calls arrive through SwigDirectorMethodInvoke, which turns raw pointers into
 * managed wrappers before calling the override. The nested Action adapts a System.Action, and an
 * implicit conversion produces the matching native type.
 */
using System;
using System.Runtime.InteropServices;

public abstract class Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus : IDisposable {
  public delegate void SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_0();
  public delegate void SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_1();
  /// <summary>
  /// Native signature of the callback: entities and flags arrive as raw pointers and the status as
  /// an int, and the director method converts them.
  /// </summary>
  public delegate void SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_2(IntPtr talkerEntity, IntPtr listenerEntity, ushort talkerDescriptorIndex, ushort listenerDescriptorIndex, ushort connectionCount, IntPtr flags, int status);

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set and freed only by the nested Action class. While allocated, it keeps that Action alive
  /// without any other managed reference.
  /// </summary>
  private GCHandle _handle;


  protected abstract void unmanagedAlloc();

  /// <summary>
  /// Holding the delegates in fields keeps them from being collected while registered natively.
  /// Hooks the subclass does not override leave their field null.
  /// </summary>
  private SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_0 swigDelegate0;

  protected abstract void unmanagedRelease();

  private SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_1 swigDelegate1;

  protected abstract void Invoke(la.avdecc.controller.ControlledEntity talkerEntity, la.avdecc.controller.ControlledEntity listenerEntity, ushort talkerDescriptorIndex, ushort listenerDescriptorIndex, ushort connectionCount, ConnectionFlags flags, la.avdecc.entity.LocalEntity.ControlStatus status);

  private SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_2 swigDelegate2;

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Order and types must match the Invoke override exactly, or SwigDerivedClassHasMethod will not
  /// see it and Invoke stays unregistered.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.controller.ControlledEntity), typeof(la.avdecc.controller.ControlledEntity), typeof(ushort), typeof(ushort), typeof(ushort), typeof(ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  /// <summary>
  /// Overrides every hook and forwards Invoke to the stored System.Action. A null callback makes a
  /// native call do nothing.
  /// </summary>
  public class Action : Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus {
    public Action(global::System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      _callback = callback;
    }


    /// <summary>
    /// Allocates a Normal handle, so the GC cannot collect this object until unmanagedRelease frees
    /// it.
    /// </summary>
    protected override void unmanagedAlloc() {
      _handle = GCHandle.Alloc(this, GCHandleType.Normal);
    }


    /// <summary>
    /// Free on an unallocated handle throws, so the check makes a release without a prior alloc, or
    /// a second release, do nothing.
    /// </summary>
    protected override void unmanagedRelease() {
      if (_handle.IsAllocated) {
          _handle.Free();
      }
    }


    public static implicit operator Action(global::System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> callback) {
      return new Action(callback);
    }


    protected override void Invoke(la.avdecc.controller.ControlledEntity arg0, la.avdecc.controller.ControlledEntity arg1, ushort arg2, ushort arg3, ushort arg4, ConnectionFlags arg5, la.avdecc.entity.LocalEntity.ControlStatus arg6) {
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
    }

    private readonly global::System.Action<la.avdecc.controller.ControlledEntity, la.avdecc.controller.ControlledEntity, ushort, ushort, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> _callback;
  }


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Refuses to release a borrowed object. For an owned one it clears ownership before Dispose, so
  /// the native object is kept and its pointer is returned to the caller.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus obj) {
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

  ~Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The first call deletes the owned native object and zeroes the handle under the lock. Any later
  /// call, including the finalizer's, sees the zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion creates a fresh native wrapper that refers to this handler's pointer.
  /// </summary>
  public static implicit operator Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatusNative(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus handler) {
          return new Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatusNative(handler);
      }

  /// <summary>
  /// The native object is created first because SwigDirectorConnect registers the delegates against
  /// its pointer.
  /// </summary>
  public Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus() : this(avdeccControllerPINVOKE.new_Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_2(SwigDirectorMethodInvoke);
    avdeccControllerPINVOKE.Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Counts a method as overridden only if its name and parameter types match exactly, it is
  /// virtual, its declaring type is a subclass of this class, and that type differs from where its
  /// base definition was declared. For Action.Invoke, the declaring type is Action and the base
  /// definition belongs to this class, so it matches. The abstract Invoke here fails both tests.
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
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_Entity_Entity_DescriptorIndex_DescriptorIndex_uint16_ConnectionFlags_ControlStatus)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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
  /// Zero entity pointers arrive as null, and the others are wrapped with false as the ownership
  /// argument. The flags pointer is always wrapped, with true as the ownership argument. The
  /// connection count passes through unchanged in its 0 to 65535 range, and the status int is cast
  /// without a range check.
  /// </summary>
  private void SwigDirectorMethodInvoke(IntPtr talkerEntity, IntPtr listenerEntity, ushort talkerDescriptorIndex, ushort listenerDescriptorIndex, ushort connectionCount, IntPtr flags, int status) {
    Invoke((talkerEntity == IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(talkerEntity, false)), (listenerEntity == IntPtr.Zero ? null : new la.avdecc.controller.ControlledEntity(listenerEntity, false)), talkerDescriptorIndex, listenerDescriptorIndex, connectionCount, new ConnectionFlags(flags, true), (la.avdecc.entity.LocalEntity.ControlStatus)status);
  }
}
