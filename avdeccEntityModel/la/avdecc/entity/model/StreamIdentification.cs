namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances own their native object when built with the default constructor, and borrow it
/// otherwise.
/// </summary>
public class StreamIdentification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamIdentification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamIdentification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamIdentification() {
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
          // Ownership is cleared before deleting, so a second Dispose cannot free again.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_StreamIdentification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public la.avdecc.UniqueIdentifier entityID {
    set {
      // A null value becomes a zero handle; HandleRef keeps value alive during the call.
      avdeccEntityModelPINVOKE.talvoto_entity_model_StreamIdentification_entityID_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_StreamIdentification_entityID_get(swigCPtr);
      // The wrapper does not own the pointer and never frees it; a zero pointer yields null.
      la.avdecc.UniqueIdentifier ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each read and write crosses into native code; no value is cached.
  /// </summary>
  public ushort streamIndex {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_StreamIdentification_streamIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_entity_model_StreamIdentification_streamIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns its native object; entityID wrappers obtained from it do not.
  /// </summary>
  public StreamIdentification() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_StreamIdentification(), true) {
  }

}

}
