/*
 * Wraps a native AvbInfo record holding grandmaster identity, propagation delay, domain number,
 * flags and mappings, with each property forwarding to avdeccEntityModelPINVOKE. It shares the
 * handle, ownership flag and disposal logic of the other wrappers here: owning instances delete
 * their native object once, under a lock, and swigRelease hands ownership to the caller. Unlike
 * the descriptor wrappers it adds a copy constructor and an equality test, both of which rethrow
 * any exception the native side reported.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AvbInfo : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AvbInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(AvbInfo obj) {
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

  ~AvbInfo() {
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
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_AvbInfo(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read wraps the native pointer in a new non-owning UniqueIdentifier, or gives null for a
  /// zero pointer.
  /// </summary>
  public UniqueIdentifier gptpGrandmasterID {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_gptpGrandmasterID_set(swigCPtr, UniqueIdentifier.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_gptpGrandmasterID_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
    } 
  }

  /// <summary>
  /// Stored as a 32-bit unsigned value, so it ranges from 0 to 4294967295 and passes by value.
  /// </summary>
  public uint propagationDelay {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_propagationDelay_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_propagationDelay_get(swigCPtr);
    } 
  }

  public byte gptpDomainNumber {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_gptpDomainNumber_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_gptpDomainNumber_get(swigCPtr);
    } 
  }

  public AvbInfoFlags flags {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_flags_set(swigCPtr, AvbInfoFlags.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_flags_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvbInfoFlags(cPtr, false);
    } 
  }

  public MsrpMappingVector mappings {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_mappings_set(swigCPtr, MsrpMappingVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_mappings_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new MsrpMappingVector(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it.
  /// </summary>
  public AvbInfo() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_AvbInfo__SWIG_0(), true) {
  }

  /// <summary>
  /// Asks native code to build a copy of other and owns the result; a null other is passed as a
  /// zero handle, and any exception raised natively during the copy is rethrown here.
  /// </summary>
  public AvbInfo(AvbInfo other) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_AvbInfo__SWIG_1(AvbInfo.getCPtr(other)), true) {
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares through native code rather than in C#; it is an overload, not an override, so code
  /// that calls Equals with an object-typed argument still compares references.
  /// </summary>
  public bool Equals(AvbInfo other) {
    bool ret = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInfo_Equals(swigCPtr, AvbInfo.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
