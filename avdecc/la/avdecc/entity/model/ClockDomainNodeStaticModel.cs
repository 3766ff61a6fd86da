/*
 * Wraps a native clock domain's fixed data: a localized description reference, the vector of clock
 * source descriptors and a default media clock priority. Accessors call avdeccPINVOKE with the
 * stored handle. Object fields read as new non-owning wrappers, and the priority crosses the
 * boundary as an int cast to and from its enum. Deletion happens only in Dispose(bool) and only
 * when swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class ClockDomainNodeStaticModel : IDisposable {
  /// <summary>
  /// Handle to the native static model. Wrapping it in HandleRef keeps this object reachable while
  /// a native call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether disposal deletes the native object. It is cleared before the delete and by
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockDomainNodeStaticModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockDomainNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller: it throws for a non-owning wrapper, returns a zero handle for
  /// null, and otherwise returns the handle captured before Dispose zeroes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ClockDomainNodeStaticModel obj) {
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

  ~ClockDomainNodeStaticModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal so the finalizer and an explicit call cannot both delete. A zero handle
    // means cleanup already ran.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ClockDomainNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeStaticModel_localizedDescription_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    }
  }

  /// <summary>
  /// clockSources reads as a non-owning DescriptorVector wrapper. Changes made through that wrapper
  /// act on native memory this model reaches, and disposing the wrapper frees nothing.
  /// </summary>
  public global::DescriptorVector clockSources {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeStaticModel_clockSources_set(swigCPtr, global::DescriptorVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeStaticModel_clockSources_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new global::DescriptorVector(cPtr, false);
    }
  }

  /// <summary>
  /// The enum crosses as an int. Setting casts the value to int. Getting casts the int back, and an
  /// int that matches no named member still converts without an exception, giving an unnamed enum
  /// value.
  /// </summary>
  public DefaultMediaClockReferencePriority defaultMediaClockPriority {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeStaticModel_defaultMediaClockPriority_set(swigCPtr, (int)value);
    } 
    get {
      DefaultMediaClockReferencePriority ret = (DefaultMediaClockReferencePriority)avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeStaticModel_defaultMediaClockPriority_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native static model, released by Dispose, swigRelease or the
  /// finalizer.
  /// </summary>
  public ClockDomainNodeStaticModel() : this(avdeccPINVOKE.new_talvoto_entity_model_ClockDomainNodeStaticModel__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other into a new owned native object. A null other passes a zero handle, and any
  /// exception stored by the native copy is thrown from here.
  /// </summary>
  public ClockDomainNodeStaticModel(ClockDomainNodeStaticModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_ClockDomainNodeStaticModel__SWIG_1(ClockDomainNodeStaticModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
