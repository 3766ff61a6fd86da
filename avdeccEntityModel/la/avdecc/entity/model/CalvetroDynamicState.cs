/*
 * Wraps one native object behind an IntPtr handle and exposes its systemUniqueID and systemName
 * fields through calls into avdeccEntityModelPINVOKE. Each property getter and setter, Equals and
 * the copy constructor pass swigCPtr to the native entry points. swigCMemOwn decides whether
 * Dispose or the finalizer deletes the native object. After Dispose the handle is zero.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CalvetroDynamicState : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CalvetroDynamicState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CalvetroDynamicState obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(CalvetroDynamicState obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer away. The flag is cleared before Dispose, so
      // Dispose zeroes the handle without deleting, and the caller receives the live pointer.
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

  ~CalvetroDynamicState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from both deleting. Clearing
    // swigCMemOwn first and zeroing the handle make any later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_CalvetroDynamicState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UniqueIdentifier systemUniqueID { set {
    avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroDynamicState_systemUniqueID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
  } get {
    IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroDynamicState_systemUniqueID_get(swigCPtr);
    // The returned wrapper is built with cMemoryOwn false, so disposing it never deletes the
    // native value it points to.
    return (cPtr == IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
  } }

  public AvdeccFixedString systemName { set {
    avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroDynamicState_systemName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
  } get {
    IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroDynamicState_systemName_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
  } }

  public CalvetroDynamicState() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroDynamicState__SWIG_0(), true) {
  }

  public CalvetroDynamicState(CalvetroDynamicState other) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroDynamicState__SWIG_1(CalvetroDynamicState.getCPtr(other)), true) {
    // The native copy can report an error as a pending exception. It is rethrown here, after the
    // chained constructor has already stored the returned pointer.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Equals(CalvetroDynamicState other) {
    bool ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroDynamicState_Equals(swigCPtr, CalvetroDynamicState.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
