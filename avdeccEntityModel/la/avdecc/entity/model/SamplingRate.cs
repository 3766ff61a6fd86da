namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only the uint constructor or an existing native pointer creates instances.
/// </summary>
public class SamplingRate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SamplingRate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SamplingRate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SamplingRate() {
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
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_SamplingRate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native object holding value; the uint is not interpreted on the managed
  /// side.
  /// </summary>
  public SamplingRate(uint value) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_SamplingRate(value), true) {
  }

  /// <summary>
  /// Reads the native value on every call.
  /// </summary>
  public uint getValue() {
    uint ret = avdeccEntityModelPINVOKE.talvoto_entity_model_SamplingRate_getValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Every call returns a new owning wrapper, so each result must be disposed separately.
  /// </summary>
  public static SamplingRate getNullSamplingRate() {
    SamplingRate ret = new SamplingRate(avdeccEntityModelPINVOKE.talvoto_entity_model_SamplingRate_getNullSamplingRate(), true);
    return ret;
  }

}

}
