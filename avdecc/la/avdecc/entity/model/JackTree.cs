/*
 * Wraps a native jack tree that pairs a map of control models with the jack's static model. Both
 * properties forward to avdeccPINVOKE: setters pass the value's handle, with null becoming a zero
 * handle, and getters return new non-owning wrappers, or null for a zero pointer. Disposal deletes
 * the tree only when this wrapper owns it.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class JackTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public JackTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(JackTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JackTree() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_JackTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ControlNodeModelMap controlModels {
    set {
      avdeccPINVOKE.talvoto_entity_model_JackTree_controlModels_set(swigCPtr, ControlNodeModelMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_JackTree_controlModels_get(swigCPtr);
      // Built with ownership false: the native map stays part of this tree and does not belong to
      // the returned wrapper.
      ControlNodeModelMap ret = (cPtr == IntPtr.Zero) ? null : new ControlNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  public JackNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_JackTree_staticModel_set(swigCPtr, JackNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_JackTree_staticModel_get(swigCPtr);
      // A new wrapper is made on every read, so comparing the references from two reads gives
      // false.
      JackNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new JackNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

}

}
