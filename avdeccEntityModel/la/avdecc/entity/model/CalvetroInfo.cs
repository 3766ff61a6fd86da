/*
 * Wraps a native structure holding a protocol version, a features-flags object and a specification
 * version. Each property reads or writes the native fields through avdeccEntityModelPINVOKE on
 * every access, so nothing is cached. Getters for object-valued fields return new wrappers that do
 * not own their native objects, so disposing them frees nothing. The default constructor creates
 * and owns the native structure.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class CalvetroInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A wrapper built here with cMemoryOwn false leaves the native structure alive when it is
  /// disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CalvetroInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CalvetroInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a native structure owned by this wrapper, which deletes it on disposal.
  /// </summary>
  public CalvetroInfo() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroInfo(), true) {
  }

  ~CalvetroInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes an explicit Dispose with the finalizer's call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_CalvetroInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint protocolVersion {
    set {
      // The value crosses to native code unchanged; a read back returns whatever the native field
      // holds.
      avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroInfo_protocolVersion_set(swigCPtr, value);
    } 
    get {
      uint ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroInfo_protocolVersion_get(swigCPtr);
      return ret;
    } 
  }

  public CalvetroInfoFeaturesFlags featuresFlags {
    set {
      // A null value is passed as a zero handle, because getCPtr maps null to IntPtr.Zero.
      avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroInfo_featuresFlags_set(swigCPtr, CalvetroInfoFeaturesFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroInfo_featuresFlags_get(swigCPtr);
      // A zero pointer yields null; otherwise the new wrapper has ownership false, so each get
      // returns a new wrapper and Dispose on it frees nothing.
      CalvetroInfoFeaturesFlags ret = (cPtr == IntPtr.Zero) ? null : new CalvetroInfoFeaturesFlags(cPtr, false);
      return ret;
    } 
  }

  public CalvetroVersion specificationVersion {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroInfo_specificationVersion_set(swigCPtr, CalvetroVersion.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroInfo_specificationVersion_get(swigCPtr);
      // Same null and non-owning rules as featuresFlags.
      CalvetroVersion ret = (cPtr == IntPtr.Zero) ? null : new CalvetroVersion(cPtr, false);
      return ret;
    } 
  }

}

}
