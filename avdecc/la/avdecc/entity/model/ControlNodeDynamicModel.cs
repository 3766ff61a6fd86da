/*
 * Wraps a native control dynamic model and exposes its object name and current values as
 * properties that cross into native code on every read and write. Getters return new wrappers that
 * do not own their pointer, and setters pass the given wrapper's handle down. Ownership, release
 * and disposal follow the swigCMemOwn flag: only an owning wrapper deletes the native object, and
 * only once.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class ControlNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor and cleared by swigRelease or Dispose. While true, disposal deletes the
  /// native object.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ControlNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ControlNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed wrapper. Otherwise it clears ownership, disposes the wrapper (which now
  /// only zeroes its handle) and returns the original handle to the caller.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ControlNodeDynamicModel obj) {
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

  ~ControlNodeDynamicModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle means the wrapper is already disposed or was never bound. Repeated calls are
  /// harmless because the handle is zeroed at the end.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ControlNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString objectName { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));     } 
    get {
      // A zero pointer becomes null. Otherwise each read makes a fresh AvdeccFixedString that
      // borrows the pointer and never frees it.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeDynamicModel_objectName_get(swigCPtr);
      AvdeccFixedString ret = (cPtr == System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

/// <summary>
/// Current values 
/// </summary>
  public ControlValues values { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeDynamicModel_values_set(swigCPtr, ControlValues.getCPtr(value));     } 
    get {
      // Returned ControlValues wrappers borrow the native pointer, so disposing them leaves this
      // model untouched.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeDynamicModel_values_get(swigCPtr);
      ControlValues ret = (cPtr == System.IntPtr.Zero) ? null : new ControlValues(cPtr, false);
      return ret;
    } 
  }

  public ControlNodeDynamicModel() : this(avdeccPINVOKE.new_talvoto_entity_model_ControlNodeDynamicModel__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy owns its native object. Any pending native exception is rethrown after ownership is
  /// set.
  /// </summary>
  public ControlNodeDynamicModel(ControlNodeDynamicModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_ControlNodeDynamicModel__SWIG_1(ControlNodeDynamicModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
