/*
 * Wraps a native audio-unit dynamic model, exposing its object name and current sampling rate as
 * properties that read and write through avdeccPINVOKE on every access. The pointer and an
 * ownership flag are fixed at construction, and only an owning wrapper deletes the native object,
 * whether through Dispose, the finalizer or swigRelease.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class AudioUnitNodeDynamicModel : IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable for the whole of each native call it is
  /// passed to.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before the delete,
  /// so a second Dispose or a finalizer pass skips it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioUnitNodeDynamicModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AudioUnitNodeDynamicModel obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(AudioUnitNodeDynamicModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so Dispose only zeroes the handle and the caller
      // takes over freeing the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~AudioUnitNodeDynamicModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads that call Dispose at the same time from both passing the
    // zero-handle check and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AudioUnitNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString objectName {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeDynamicModel_objectName_get(swigCPtr);
      // A zero pointer reads as null; otherwise each read builds a fresh wrapper with ownership
      // false.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    } 
  }

  public SamplingRate currentSamplingRate {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_set(swigCPtr, SamplingRate.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new SamplingRate(cPtr, false);
    } 
  }

  public AudioUnitNodeDynamicModel() : this(avdeccPINVOKE.new_talvoto_entity_model_AudioUnitNodeDynamicModel__SWIG_0(), true) {
  }

  public AudioUnitNodeDynamicModel(AudioUnitNodeDynamicModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_AudioUnitNodeDynamicModel__SWIG_1(AudioUnitNodeDynamicModel.getCPtr(other)), true) {
    // Thrown only after the chained constructor has already stored the new pointer as owned.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
