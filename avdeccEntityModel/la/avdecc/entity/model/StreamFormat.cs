namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only the ulong constructor or an existing native pointer creates instances.
/// </summary>
public class StreamFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamFormat() {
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
          // Cleared first so the delete is never attempted twice.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_StreamFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native object holding value; the ulong is passed through as is.
  /// </summary>
  public StreamFormat(ulong value) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_StreamFormat(value), true) {
  }

  /// <summary>
  /// Reads the native value on every call; nothing is cached.
  /// </summary>
  public ulong getValue() {
    ulong ret = avdeccEntityModelPINVOKE.talvoto_entity_model_StreamFormat_getValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so every result needs its own Dispose.
  /// </summary>
  public static StreamFormat getNullStreamFormat() {
    StreamFormat ret = new StreamFormat(avdeccEntityModelPINVOKE.talvoto_entity_model_StreamFormat_getNullStreamFormat(), true);
    return ret;
  }

}

}
