namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Field access goes straight to native memory; there is no managed copy to resynchronise.
/// </summary>
public class MsrpMapping : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MsrpMapping(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MsrpMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MsrpMapping() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The same path runs for Dispose and for finalization; it deletes at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_MsrpMapping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public byte trafficClass {
    set {
      // Written directly to the native field; no range check happens on the managed side.
      avdeccEntityModelPINVOKE.talvoto_entity_model_MsrpMapping_trafficClass_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccEntityModelPINVOKE.talvoto_entity_model_MsrpMapping_trafficClass_get(swigCPtr);
      return ret;
    } 
  }

  public byte priority {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_MsrpMapping_priority_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccEntityModelPINVOKE.talvoto_entity_model_MsrpMapping_priority_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A ushort holds more than the 12 bits an 802.1Q VLAN ID uses; values pass through unchecked.
  /// </summary>
  public ushort vlanID {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_MsrpMapping_vlanID_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_entity_model_MsrpMapping_vlanID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the new native mapping; dispose it when done.
  /// </summary>
  public MsrpMapping() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_MsrpMapping(), true) {
  }

}

}
