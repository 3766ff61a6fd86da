namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Has no public parameterless constructor; instances come only from native pointers.
/// </summary>
public class LocalizedStringReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public LocalizedStringReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(LocalizedStringReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocalizedStringReference() {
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
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_LocalizedStringReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each call queries the native object; nothing is cached on the managed side.
  /// </summary>
  public bool isValid() {
    bool ret = avdeccEntityModelPINVOKE.talvoto_entity_model_LocalizedStringReference_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned pair is created as owner of its native memory, so the caller should dispose it.
  /// </summary>
  public OffsetIndexPair getOffsetIndex() {
    OffsetIndexPair ret = new OffsetIndexPair(avdeccEntityModelPINVOKE.talvoto_entity_model_LocalizedStringReference_getOffsetIndex(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returned as ushort, so the offset ranges from 0 through 65535.
  /// </summary>
  public ushort getGlobalOffset() {
    ushort ret = avdeccEntityModelPINVOKE.talvoto_entity_model_LocalizedStringReference_getGlobalOffset(swigCPtr);
    return ret;
  }

}

}
