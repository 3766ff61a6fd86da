namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class PtpInstanceTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpInstanceTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpInstanceTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PtpInstanceTree() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_PtpInstanceTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PtpPortNodeModelMap ptpPortModels {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpInstanceTree_ptpPortModels_set(swigCPtr, PtpPortNodeModelMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_PtpInstanceTree_ptpPortModels_get(swigCPtr);
      PtpPortNodeModelMap ret = (cPtr == IntPtr.Zero) ? null : new PtpPortNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  public PtpInstanceNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpInstanceTree_staticModel_set(swigCPtr, PtpInstanceNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_PtpInstanceTree_staticModel_get(swigCPtr);
      PtpInstanceNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new PtpInstanceNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  public PtpInstanceNodeDynamicModel dynamicModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_PtpInstanceTree_dynamicModel_set(swigCPtr, PtpInstanceNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_PtpInstanceTree_dynamicModel_get(swigCPtr);
      PtpInstanceNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new PtpInstanceNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

}

}
