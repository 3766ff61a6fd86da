/*
 * Holds a handle to a native strings node static model and exposes its strings as a read-write
 * property. Every get builds a new wrapper that does not own the native pointer. Dispose and the
 * finalizer delete the native object only if this wrapper was created as its owner.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StringsNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StringsNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StringsNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringsNodeStaticModel() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_StringsNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedStrings strings {
    set {
      // Only the handle of the given value reaches native code. Passing null sends IntPtr.Zero
      // through getCPtr.
      avdeccPINVOKE.talvoto_entity_model_StringsNodeStaticModel_strings_set(swigCPtr, AvdeccFixedStrings.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StringsNodeStaticModel_strings_get(swigCPtr);
      // Ownership false means disposing the returned AvdeccFixedStrings never deletes the strings
      // held by this model. A zero pointer gives null.
      AvdeccFixedStrings ret = (cPtr == IntPtr.Zero) ? null : new AvdeccFixedStrings(cPtr, false);
      return ret;
    } 
  }

}

}
