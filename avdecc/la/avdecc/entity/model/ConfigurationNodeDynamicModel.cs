/*
 * Wraps a native configuration dynamic-model object and exposes three fields: whether the
 * configuration is active, its object name and its localized string map. The bool passes by value,
 * while the name and map come back as new non-owning wrappers, or null for a zero pointer. Dispose
 * deletes the native object only when this wrapper owns it, then zeroes the pointer.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class ConfigurationNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ConfigurationNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ConfigurationNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConfigurationNodeDynamicModel() {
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
          // Reached only once per owning wrapper, because the flag is cleared first and the lock
          // keeps concurrent Dispose calls apart.
          avdeccPINVOKE.delete_talvoto_entity_model_ConfigurationNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool isActiveConfiguration {
    set {
      // A plain bool passes by value on each call, so nothing here can come back null.
      avdeccPINVOKE.talvoto_entity_model_ConfigurationNodeDynamicModel_isActiveConfiguration_set(swigCPtr, value);
    } 
    get {
      bool ret = avdeccPINVOKE.talvoto_entity_model_ConfigurationNodeDynamicModel_isActiveConfiguration_get(swigCPtr);
      return ret;
    } 
  }

  public AvdeccFixedString objectName {
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationNodeDynamicModel_objectName_get(swigCPtr);
      // The returned name wrapper is built with ownership false, so disposing it leaves the native
      // name in place.
      AvdeccFixedString ret = (cPtr == IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

  public LocalizedStringMap localizedStrings {
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationNodeDynamicModel_localizedStrings_set(swigCPtr, LocalizedStringMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationNodeDynamicModel_localizedStrings_get(swigCPtr);
      // Every read makes a new non-owning LocalizedStringMap wrapper; a zero native pointer gives
      // null instead.
      LocalizedStringMap ret = (cPtr == IntPtr.Zero) ? null : new LocalizedStringMap(cPtr, false);
      return ret;
    } 
  }

}

}
