/*
 * Lets managed code implement a native eight-argument handler by overriding three abstract
 * methods. The parameterless constructor creates the native object and then connects it.
 * Reflection finds which of the three methods the runtime type overrides, and a delegate for each
 * is passed to the native side. Native code then calls back through the private SwigDirectorMethod
 * bridges, which rebuild wrappers and enums before calling the override. The nested Action class
 * adapts a System.Action callback and pins itself with a GCHandle between unmanagedAlloc and
 * unmanagedRelease.
 */
namespace la.avdecc {

using System;
using System.Runtime.InteropServices;

public abstract class Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Used only by the nested Action. A Normal GCHandle keeps that object reachable between
  /// unmanagedAlloc and unmanagedRelease, even when no managed reference to it remains.
  /// </summary>
  private GCHandle _handle;

  protected abstract void unmanagedAlloc();

  protected abstract void unmanagedRelease();

  protected abstract void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, la.avdecc.entity.model.MemoryObjectOperationType operationType, la.avdecc.MemoryBuffer memoryBuffer);

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same contract as Dispose: ownership is given up without deleting the native object. A wrapper
  /// that does not own its object throws, and null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer obj) {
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

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Deletes the native object only when it is owned, then zeroes the pointer so any later call
    // to Dispose does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds the Native wrapper around this handler. The native object it creates is owned by the
  /// new wrapper, not by this one.
  /// </summary>
  public static implicit operator Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer handler) {
    return new Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(handler);
  }

  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_0();
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_1();
  /// <summary>
  /// Matches the native callback signature: Invoke's object arguments arrive as IntPtr and its
  /// enums arrive as int.
  /// </summary>
  public delegate void SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_2(global::System.IntPtr controller, global::System.IntPtr entityID, int status, int descriptorType, ushort descriptorIndex, ushort operationID, int operationType, global::System.IntPtr memoryBuffer);

  /// <summary>
  /// Connection has to come after the chained constructor, because it passes swigCPtr, which that
  /// constructor sets.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer() : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Kept in fields so each delegate handed to native code stays reachable as long as this object
  /// does. A method the type does not override leaves its field null, and null is what gets passed.
  /// </summary>
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_0 swigDelegate0;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_1 swigDelegate1;
  private SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_2 swigDelegate2;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("unmanagedAlloc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_0(SwigDirectorMethodunmanagedAlloc);
    if (SwigDerivedClassHasMethod("unmanagedRelease", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_1(SwigDirectorMethodunmanagedRelease);
    if (SwigDerivedClassHasMethod("Invoke", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHandler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_2(SwigDirectorMethodInvoke);
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches non-public instance methods as well as public ones, because the three overridable
    // methods are protected.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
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
      // A candidate counts only when it is virtual, declared in a subclass, and declared somewhere
      // other than its base definition, which means it is an override. Example: Action.Invoke has
      // the eight types of swigMethodTypes2 in order. It is declared in Action, while its base
      // definition is declared here, so the result is true. Because all three methods are
      // abstract, any concrete subclass overrides each of them.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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

  private void SwigDirectorMethodInvoke(global::System.IntPtr controller, global::System.IntPtr entityID, int status, int descriptorType, ushort descriptorIndex, ushort operationID, int operationType, global::System.IntPtr memoryBuffer) {
    // A zero controller pointer becomes null; otherwise controller and memoryBuffer get wrappers
    // without ownership. The entityID wrapper is created with the ownership flag set. The ints are
    // cast back to their enums unchecked, so a value with no named member still passes through.
    Invoke((controller == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.LocalEntity.GalrilorCommandStatus) status, (la.avdecc.entity.model.DescriptorType) descriptorType, descriptorIndex, operationID, (la.avdecc.entity.model.MemoryObjectOperationType) operationType, new la.avdecc.MemoryBuffer(memoryBuffer, false));
  }

  /// <summary>
  /// Compared exactly and in order against each candidate's parameters. The empty arrays match the
  /// two parameterless methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.LocalEntity.GalrilorCommandStatus), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.MemoryObjectOperationType), typeof(la.avdecc.MemoryBuffer) };

/// <summary>
/// Adapts a System.Action to the abstract handler. A null callback is accepted and turns Invoke
/// into a no-op.
/// </summary>
public class Action : Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer {
  private readonly global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer> _callback;
  public Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer> callback) {
    _callback = callback;
  }
  protected override void unmanagedAlloc() {
    // A Normal handle keeps this object from being collected until unmanagedRelease frees it.
    _handle = GCHandle.Alloc(this, GCHandleType.Normal);
  }
  protected override void unmanagedRelease() {
    // Free clears the handle stored in the field. A second release, or a release without an alloc,
    // is therefore skipped.
    if (_handle.IsAllocated) {
      _handle.Free();
    }
  }
  /// <summary>
  /// Lets a lambda or method group be passed wherever this Action type is expected.
  /// </summary>
  public static implicit operator la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBuffer.Action(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer> callback) {
    return new Action(callback);
  }
  protected override void Invoke(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, la.avdecc.entity.model.DescriptorType arg3, ushort arg4, ushort arg5, la.avdecc.entity.model.MemoryObjectOperationType arg6, la.avdecc.MemoryBuffer arg7) {
    _callback?.Invoke(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
  }
}
}
}
