using System;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _handle;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_2 swigDelegate2;

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(handler);
  }

  public Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_1();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters_2(IntPtr controller, IntPtr entityID, int status, ushort clockDomainIndex, IntPtr validCounters, IntPtr counters);

  private void SwigDirectorMethodunmanagedAlloc() {
    unmanagedAlloc();
  }

  private void SwigDirectorMethodunmanagedRelease() {
    unmanagedRelease();
  }

  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, ushort clockDomainIndex, ClockDomainCounterValidFlags validCounters, DescriptorCounterArray counters);

  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, ushort clockDomainIndex, global::System.IntPtr validCounters, global::System.IntPtr counters) {
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)status, clockDomainIndex, new ClockDomainCounterValidFlags(validCounters, true), new DescriptorCounterArray(counters, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(ushort), typeof(ClockDomainCounterValidFlags), typeof(DescriptorCounterArray) };
  public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCounters {
    private readonly Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray> _callback;

    public Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray> callback) {
      _callback = callback;
    }

    protected override void unmanagedAlloc() {
      _handle = GCHandle.Alloc(this);
    }

    protected override void unmanagedRelease() {
      if (_handle.IsAllocated)
        _handle.Free();
    }

    public static
#if SWIG_CSHARP_UNSAFE
    unsafe
#endif
    implicit operator Action(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray> callback) {
      return new Action(callback);
    }

    protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, ushort arg3, ClockDomainCounterValidFlags arg4, DescriptorCounterArray arg5)
    {
      _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5);
    }
  }
}
