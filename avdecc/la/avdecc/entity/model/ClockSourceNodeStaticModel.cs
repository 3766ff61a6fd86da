/*
 * Wraps a native clock source static-model object and exposes its localized description, clock
 * source type and location index. The description crosses as a non-owning wrapper, while the type
 * and index are plain values passed by value on each call. Dispose deletes the native object only
 * when this wrapper owns it, then zeroes the pointer so repeat calls do nothing.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class ClockSourceNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockSourceNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockSourceNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClockSourceNodeStaticModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ClockSourceNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeStaticModel_localizedDescription_get(swigCPtr);
      // A zero pointer gives null; any other pointer gets a new wrapper with ownership false, so
      // disposing it leaves the native description alone.
      LocalizedStringReference ret = (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
      return ret;
    } 
  }

  public ClockSourceType clockSourceType {
    set {
      // The enum is cast to ushort for the native call and cast back in the getter, so a native
      // value with no matching ClockSourceType member comes back as an unnamed enum value instead
      // of failing.
      avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceType_set(swigCPtr, (ushort)value);
    } 
    get {
      ClockSourceType ret = (ClockSourceType)avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceType_get(swigCPtr);
      return ret;
    } 
  }

  public ushort clockSourceLocationIndex {
    set {
      // A plain ushort passes by value, with no wrapper and no null case, unlike
      // localizedDescription.
      avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceLocationIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_ClockSourceNodeStaticModel_clockSourceLocationIndex_get(swigCPtr);
      return ret;
    } 
  }

}

}
