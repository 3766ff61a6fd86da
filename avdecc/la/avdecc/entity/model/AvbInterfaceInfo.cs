/*
 * Wraps a native AVB interface record holding a 32-bit propagation delay, a flags object and a
 * vector of MSRP mappings, with value comparison done on the native side. Accessors go through
 * avdeccPINVOKE on each use; object-typed getters return new wrappers with ownership false, and
 * the usual owned or borrowed pointer rules decide whether disposal deletes the native record.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class AvbInterfaceInfo : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Only when this is true do Dispose and the finalizer delete the native record; swigRelease
  /// requires it to be true.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AvbInterfaceInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(AvbInterfaceInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The original handle is kept before Dispose zeroes the field, so it can still be returned
      // to the caller.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~AvbInterfaceInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Repeated disposal finds a zero handle and returns without calling the native side again.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AvbInterfaceInfo(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public uint propagationDelay {
    set {
      // The delay goes across as a 32-bit unsigned value, so it ranges from 0 to 4294967295 with
      // no conversion on this side.
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceInfo_propagationDelay_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AvbInterfaceInfo_propagationDelay_get(swigCPtr);
    } 
  }

  public AvbInfoFlags flags {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceInfo_flags_set(swigCPtr, AvbInfoFlags.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceInfo_flags_get(swigCPtr);
      // Each read wraps the pointer afresh with ownership false.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvbInfoFlags(cPtr, false);
    } 
  }

  public MsrpMappingVector mappings {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceInfo_mappings_set(swigCPtr, MsrpMappingVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceInfo_mappings_get(swigCPtr);
      // The returned vector wrapper does not own its pointer and is rebuilt on every read.
      return (cPtr == global::System.IntPtr.Zero) ? null : new MsrpMappingVector(cPtr, false);
    } 
  }

  public AvbInterfaceInfo() : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceInfo__SWIG_0(), true) {
  }

  public AvbInterfaceInfo(AvbInterfaceInfo other) : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceInfo__SWIG_1(AvbInterfaceInfo.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overloads Equals rather than overriding Equals(object), so ==, Equals(object) and hashed
  /// collections still compare wrapper references, not native contents.
  /// </summary>
  public bool Equals(AvbInterfaceInfo other) {
    bool ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceInfo_Equals(swigCPtr, AvbInterfaceInfo.getCPtr(other));
    // The comparison result is discarded if the native call left a pending exception, which is
    // thrown instead.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
