/*
 * Wraps a native pair made of a control's static model and dynamic model, exposed through two
 * properties. Each read builds a new non-owning wrapper from the pointer the native getter
 * returns, or null for a zero pointer. Each write passes the given wrapper's handle, with a zero
 * handle standing for null. The swigCMemOwn flag decides whether Dispose deletes the native pair,
 * and swigRelease transfers that duty out.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Model for controls, which encapsulate static and dynamic information 
/// </summary>
public class ControlNodeModels : IDisposable {
  /// <summary>
  /// Cleared to a zero handle on dispose, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ControlNodeModels(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ControlNodeModels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is read before Dispose runs, because Dispose zeroes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ControlNodeModels obj) {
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

  ~ControlNodeModels() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when owned, and clears the flag first so ownership cannot be acted on twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ControlNodeModels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ControlNodeStaticModel staticModel { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeModels_staticModel_set(swigCPtr, ControlNodeStaticModel.getCPtr(value));     } 
    get {
      // The returned ControlNodeStaticModel is constructed with cMemoryOwn false, so its own
      // Dispose never deletes the native data.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeModels_staticModel_get(swigCPtr);
      ControlNodeStaticModel ret = (cPtr == System.IntPtr.Zero) ? null : new ControlNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  public ControlNodeDynamicModel dynamicModel { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeModels_dynamicModel_set(swigCPtr, ControlNodeDynamicModel.getCPtr(value));     } 
    get {
      // Same borrowed-wrapper rule as staticModel, applied to the dynamic part.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeModels_dynamicModel_get(swigCPtr);
      ControlNodeDynamicModel ret = (cPtr == System.IntPtr.Zero) ? null : new ControlNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native default pair that this wrapper owns.
  /// </summary>
  public ControlNodeModels() : this(avdeccPINVOKE.new_talvoto_entity_model_ControlNodeModels__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other's native pair through its handle. An error left pending by the native call is
  /// thrown after the owning wrapper is built.
  /// </summary>
  public ControlNodeModels(ControlNodeModels other) : this(avdeccPINVOKE.new_talvoto_entity_model_ControlNodeModels__SWIG_1(ControlNodeModels.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
