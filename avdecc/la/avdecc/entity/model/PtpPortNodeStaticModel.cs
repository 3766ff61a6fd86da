/*
 * Wraps a native PTP port node record behind a handle so its fields can be read and written from
 * C#. Each property forwards to an avdeccPINVOKE accessor with the stored handle, and
 * object-valued getters return wrappers that do not own their pointers. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes the native object, and swigRelease passes that
 * duty to a caller. After disposal the handle is zero, and later property calls pass that zero
 * handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model;

public class PtpPortNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared on release and just
  /// before the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only when no other wrapper will delete
  /// it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpPortNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native calls receive IntPtr.Zero.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpPortNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the object; otherwise it returns the handle and leaves the
  /// wrapper empty without deleting anything.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(PtpPortNodeStaticModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below zero the handle without calling the native
      // delete, so the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PtpPortNodeStaticModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Called by both Dispose and the finalizer with the same effect. Because the handle is zeroed, a
  /// second call finds it zero and does nothing, so the native delete runs at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_PtpPortNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_localizedDescription_get(swigCPtr);
      // The returned wrapper is built with cMemoryOwn false, so disposing it never deletes the
      // native object.
      return (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    } 
  }

  public ushort portNumber {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_portNumber_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_portNumber_get(swigCPtr);
    } 
  }

  public PtpPortType portType {
    set {
      // The enum travels as a ushort. A native number with no matching PtpPortType member still
      // casts back, as an unnamed value.
      avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_portType_set(swigCPtr, (ushort)value);
    } 
    get {
      return (PtpPortType)avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_portType_get(swigCPtr);
    } 
  }

  public PtpPortFlags flags {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_flags_set(swigCPtr, PtpPortFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_flags_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PtpPortFlags(cPtr, false);
    } 
  }

  public ushort avbInterfaceIndex {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_get(swigCPtr);
    } 
  }

  public MacAddress profileIdentifier {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_profileIdentifier_set(swigCPtr, MacAddress.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_PtpPortNodeStaticModel_profileIdentifier_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MacAddress(cPtr, false);
    } 
  }

  public PtpPortNodeStaticModel() : this(avdeccPINVOKE.new_talvoto_entity_model_PtpPortNodeStaticModel__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy of other, then rethrows any exception the native side recorded
  /// during the copy.
  /// </summary>
  public PtpPortNodeStaticModel(PtpPortNodeStaticModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_PtpPortNodeStaticModel__SWIG_1(PtpPortNodeStaticModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}
