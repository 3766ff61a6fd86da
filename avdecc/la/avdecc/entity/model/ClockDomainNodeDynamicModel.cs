/*
 * Wraps a native clock domain's changeable state: its object name, selected clock source index,
 * counters and media clock reference info. Property accessors forward to avdeccPINVOKE with the
 * stored handle. Structured values are returned as fresh non-owning wrappers, or null when the
 * native pointer is zero. Ownership is held in swigCMemOwn: the public constructors create owned
 * objects, and Dispose, swigRelease and the finalizer converge on Dispose(bool), which frees owned
 * memory and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class ClockDomainNodeDynamicModel : IDisposable {
  /// <summary>
  /// Pointer to the native clock domain dynamic model, wrapped so that this object is not collected
  /// mid-call. It is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only for wrappers that must free the native object. swigRelease and disposal clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the given pointer without copying it. With cMemoryOwn true, disposing this wrapper will
  /// delete that pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockDomainNodeDynamicModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant accessor: a null wrapper yields a zero handle, and that zero handle is what
  /// setters send when given null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockDomainNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives away ownership. It throws when this wrapper does not own the memory. Otherwise it
  /// returns the handle captured before disposal, and Dispose then only zeroes it because ownership
  /// was already cleared.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ClockDomainNodeDynamicModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~ClockDomainNodeDynamicModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Instance lock plus the zero-handle guard keep the finalizer and an explicit Dispose from
    // freeing the same object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ClockDomainNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read builds a new AvdeccFixedString wrapper that does not own memory. Disposing it does
  /// not affect this model.
  /// </summary>
  public AvdeccFixedString objectName {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_objectName_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    }
  }

  /// <summary>
  /// Plain 16-bit pass-through. The managed side does no bounds check, so any value from 0 to 65535
  /// reaches the native setter.
  /// </summary>
  public ushort clockSourceIndex {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_clockSourceIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_clockSourceIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// counters reads back as a non-owning wrapper. A write hands the native setter the value's
  /// handle, or a zero handle for null.
  /// </summary>
  public global::ClockDomainCounters counters {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_counters_set(swigCPtr, global::ClockDomainCounters.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_counters_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new global::ClockDomainCounters(cPtr, false);
    }
  }

  /// <summary>
  /// Follows the same non-owning read pattern as counters. A zero native pointer comes back as
  /// null.
  /// </summary>
  public MediaClockReferenceInfo mediaClockReferenceInfo {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_mediaClockReferenceInfo_set(swigCPtr, MediaClockReferenceInfo.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeDynamicModel_mediaClockReferenceInfo_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new MediaClockReferenceInfo(cPtr, false);
    }
  }

  /// <summary>
  /// Creates and owns a new native object that is released through Dispose, swigRelease or the
  /// finalizer.
  /// </summary>
  public ClockDomainNodeDynamicModel() : this(avdeccPINVOKE.new_talvoto_entity_model_ClockDomainNodeDynamicModel__SWIG_0(), true) {
  }

  /// <summary>
  /// Owned native copy of other. The pending-exception check runs right after the copy, so a native
  /// failure surfaces as a throw from this constructor.
  /// </summary>
  public ClockDomainNodeDynamicModel(ClockDomainNodeDynamicModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_ClockDomainNodeDynamicModel__SWIG_1(ClockDomainNodeDynamicModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
