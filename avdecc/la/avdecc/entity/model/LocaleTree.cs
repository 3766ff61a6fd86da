/*
 * Wraps a native locale tree and exposes its map of string models. The map is read and written
 * through avdeccPINVOKE, and disposal deletes the native tree only when this wrapper owns it.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class LocaleTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public LocaleTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(LocaleTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocaleTree() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_LocaleTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StringsNodeModelMap stringsModels {
    set {
      avdeccPINVOKE.talvoto_entity_model_LocaleTree_stringsModels_set(swigCPtr, StringsNodeModelMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_LocaleTree_stringsModels_get(swigCPtr);
      // A zero native pointer yields null. Otherwise the caller gets a non-owning view of the
      // tree's own map, built again on each read.
      StringsNodeModelMap ret = (cPtr == IntPtr.Zero) ? null : new StringsNodeModelMap(cPtr, false);
      return ret;
    } 
  }

}

}
