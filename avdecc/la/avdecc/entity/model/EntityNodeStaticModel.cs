/*
 * Wraps a native entity static model and exposes its vendor-name and model-name string references
 * as properties that read and write the native fields through avdeccPINVOKE. Disposal deletes the
 * native object only when this wrapper owns it, then zeroes the handle so further calls do
 * nothing.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class EntityNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public EntityNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether disposal deletes the native object; the property getters in these
    // files pass false.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EntityNodeStaticModel obj) {
    // A null wrapper maps to a zero handle, so setters can forward a null value without checking
    // it here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityNodeStaticModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose against the finalizer thread, so the ownership check
    // and the delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_EntityNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference vendorNameString {
    set {
      avdeccPINVOKE.talvoto_entity_model_EntityNodeStaticModel_vendorNameString_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityNodeStaticModel_vendorNameString_get(swigCPtr);
      // Each read builds a new wrapper with ownership false, so two reads give distinct C#
      // objects, and disposing either one deletes nothing native.
      LocalizedStringReference ret = (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
      return ret;
    } 
  }

  public LocalizedStringReference modelNameString {
    set {
      avdeccPINVOKE.talvoto_entity_model_EntityNodeStaticModel_modelNameString_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityNodeStaticModel_modelNameString_get(swigCPtr);
      LocalizedStringReference ret = (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
      return ret;
    } 
  }

}

}
