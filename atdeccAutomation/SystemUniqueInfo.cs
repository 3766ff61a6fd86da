/*
 * Wraps a native pair, a unique identifier and a fixed string, in a managed class that reaches it
 * through P/Invoke calls on atdeccAutomationPINVOKE. Each instance holds a HandleRef to the native
 * pointer and a flag saying whether it owns that memory. Only owned memory is deleted, on Dispose
 * or finalization. Constructors create native objects and take ownership, while property getters
 * return non-owning wrappers over this object's native fields.
 */
using System;
using System.Runtime.InteropServices;

public class SystemUniqueInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SystemUniqueInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SystemUniqueInfo obj) {
    // Null maps to a zero handle, so passing a null wrapper to a native call sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(SystemUniqueInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the native object survives and passes to the
      // caller, while this wrapper's handle is zeroed.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SystemUniqueInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero-handle check makes repeated Dispose calls harmless, because the second call finds
      // the handle already cleared.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_SystemUniqueInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SystemUniqueInfo() : this(atdeccAutomationPINVOKE.new_SystemUniqueInfo__SWIG_0(), true) {
  }

  public SystemUniqueInfo(la.avdecc.UniqueIdentifier first, la.avdecc.entity.model.AvdeccFixedString second) : this(atdeccAutomationPINVOKE.new_SystemUniqueInfo__SWIG_1(la.avdecc.UniqueIdentifier.getCPtr(first), la.avdecc.entity.model.AvdeccFixedString.getCPtr(second)), true) {
    // A native constructor failure is recorded as a pending exception and rethrown here.
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public SystemUniqueInfo(SystemUniqueInfo other) : this(atdeccAutomationPINVOKE.new_SystemUniqueInfo__SWIG_2(SystemUniqueInfo.getCPtr(other)), true) {
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public la.avdecc.UniqueIdentifier first {
    set {
      atdeccAutomationPINVOKE.SystemUniqueInfo_first_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.SystemUniqueInfo_first_get(swigCPtr);
      // The returned wrapper does not own its memory, so it must not be used after this object is
      // disposed.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  public la.avdecc.entity.model.AvdeccFixedString second {
    set {
      atdeccAutomationPINVOKE.SystemUniqueInfo_second_set(swigCPtr, la.avdecc.entity.model.AvdeccFixedString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.SystemUniqueInfo_second_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.AvdeccFixedString(cPtr, false);
    } 
  }

}
