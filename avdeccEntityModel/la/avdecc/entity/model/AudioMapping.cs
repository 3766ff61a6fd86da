/*
 * Wraps a native audio mapping made of four 16-bit fields linking a stream index and channel to a
 * cluster offset and channel. Each property reads or writes the native field directly. The class
 * also offers a static size query and an equality test done in native code. Its lifetime follows
 * the shared scheme: the handle is freed on Dispose or finalization only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AudioMapping : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioMapping(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AudioMapping obj) {
    if (obj != null) {
      // Throws for non-owning wrappers. Otherwise it clears the flag, disposes without deleting,
      // and returns the live handle to the caller.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AudioMapping() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // If the wrapper does not own the mapping, disposal only zeroes the handle.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_raldelio_AudioMapping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Being ushort, these fields accept values from 0 to 65535 only.
  /// </summary>
  public ushort streamIndex {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_streamIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_streamIndex_get(swigCPtr);
      return ret;
    } 
  }

  public ushort streamChannel {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_streamChannel_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_streamChannel_get(swigCPtr);
      return ret;
    } 
  }

  public ushort clusterOffset {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_clusterOffset_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_clusterOffset_get(swigCPtr);
      return ret;
    } 
  }

  public ushort clusterChannel {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_clusterChannel_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_clusterChannel_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Static, so it needs no instance. The value comes from native code unchanged.
  /// </summary>
  public static ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_size();
    return ret;
  }

  public bool Equals(AudioMapping other) {
    // A null other is sent as a zero handle. Any exception the native side records is rethrown
    // here before the result is returned.
    bool ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapping_Equals(swigCPtr, AudioMapping.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native mapping.
  /// </summary>
  public AudioMapping() : this(avdeccEntityModelPINVOKE.new_talvoto_raldelio_AudioMapping(), true) {
  }

}

}
