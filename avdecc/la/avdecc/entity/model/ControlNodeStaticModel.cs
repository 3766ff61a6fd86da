/*
 * Wraps a native control static model and exposes each field as a property that calls into native
 * code on every access. Numeric fields pass by value, and signalType crosses as an int cast to and
 * from DescriptorType. Object-typed fields are read as new non-owning wrappers, or null for a zero
 * pointer, and written by passing the given wrapper's handle. Lifetime follows the swigCMemOwn
 * flag: the native object is deleted only by an owning wrapper, on Dispose or finalization, and
 * swigRelease hands ownership to the caller.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class ControlNodeStaticModel : IDisposable {
  /// <summary>
  /// Paired with the wrapper through HandleRef so that the wrapper stays reachable while native
  /// calls use it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ControlNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ControlNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The null check comes first, so a null argument yields a zero handle and never throws.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ControlNodeStaticModel obj) {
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

  ~ControlNodeStaticModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer. The lock serializes them so that the delete call runs at
  /// most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ControlNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));     } 
    get {
      // The localized description reference is wrapped without ownership, so it must not be
      // expected to free native memory.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_localizedDescription_get(swigCPtr);
      LocalizedStringReference ret = (cPtr == System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
      return ret;
    } 
  }

  public uint blockLatency { 
    set {
      // Value-typed fields go straight to native as plain numbers, with no wrapper or handle
      // involved.
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_blockLatency_set(swigCPtr, value);
    } 
    get {
      uint ret = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_blockLatency_get(swigCPtr);
      return ret;
    } 
  }

  public uint controlLatency { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlLatency_set(swigCPtr, value);
    } 
    get {
      uint ret = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlLatency_get(swigCPtr);
      return ret;
    } 
  }

  public ushort controlDomain { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlDomain_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlDomain_get(swigCPtr);
      return ret;
    } 
  }

  public la.avdecc.UniqueIdentifier controlType { 
    set {
      // A null UniqueIdentifier is passed as a zero handle. The getter returns null for a zero
      // pointer and otherwise a borrowing wrapper.
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlType_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlType_get(swigCPtr);
      la.avdecc.UniqueIdentifier ret = (cPtr == System.IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
      return ret;
    } 
  }

  public uint resetTime { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_resetTime_set(swigCPtr, value);
    } 
    get {
      uint ret = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_resetTime_get(swigCPtr);
      return ret;
    } 
  }

  public DescriptorType signalType { 
    set {
      // The enum crosses the boundary as an int. Reading casts the int back, so a native value
      // matching no named DescriptorType member still comes through as that raw number.
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_signalType_set(swigCPtr, (int)value);
    } 
    get {
      DescriptorType ret = (DescriptorType)avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_signalType_get(swigCPtr);
      return ret;
    } 
  }

  public ushort signalIndex { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_signalIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_signalIndex_get(swigCPtr);
      return ret;
    } 
  }

  public ushort signalOutput { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_signalOutput_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_signalOutput_get(swigCPtr);
      return ret;
    } 
  }

  public ControlValueType controlValueType { 
    set {
      // ControlValueType is an object, so it uses the handle and wrapper path rather than a
      // by-value transfer.
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlValueType_set(swigCPtr, ControlValueType.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_controlValueType_get(swigCPtr);
      ControlValueType ret = (cPtr == System.IntPtr.Zero) ? null : new ControlValueType(cPtr, false);
      return ret;
    } 
  }

  public ushort numberOfValues { 
    set {
      // Stored and read as a plain ushort field through its own native accessor.
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_numberOfValues_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_numberOfValues_get(swigCPtr);
      return ret;
    } 
  }

  public ControlValues values { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_values_set(swigCPtr, ControlValues.getCPtr(value));     } 
    get {
      // Each read creates a new ControlValues wrapper that borrows the native pointer.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ControlNodeStaticModel_values_get(swigCPtr);
      ControlValues ret = (cPtr == System.IntPtr.Zero) ? null : new ControlValues(cPtr, false);
      return ret;
    } 
  }

  public ControlNodeStaticModel() : this(avdeccPINVOKE.new_talvoto_entity_model_ControlNodeStaticModel__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns the native copy. An error recorded by the native copy call is rethrown
  /// afterwards.
  /// </summary>
  public ControlNodeStaticModel(ControlNodeStaticModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_ControlNodeStaticModel__SWIG_1(ControlNodeStaticModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
