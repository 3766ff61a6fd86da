/*
 * Holds a handle to a native strings node models object and exposes its static model as a
 * read-write property. Each read makes a fresh wrapper around the native pointer that does not own
 * it. The ownership flag given at construction decides whether Dispose or the finalizer deletes
 * the native object.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StringsNodeModels : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StringsNodeModels(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StringsNodeModels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringsNodeModels() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_StringsNodeModels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter passes only the value's handle to native code. A null value is sent as a zero
  /// handle, because getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public StringsNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_StringsNodeModels_staticModel_set(swigCPtr, StringsNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StringsNodeModels_staticModel_get(swigCPtr);
      // The wrapper is built with ownership false, so disposing it leaves the native static model
      // alone. A zero pointer yields null instead of a wrapper.
      StringsNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new StringsNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

}

}
