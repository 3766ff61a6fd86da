/*
 * Wraps a native stream-port static model and exposes its base cluster, cluster count,
 * dynamic-audio-map flag and port flags. Numeric and boolean fields cross by value, while port
 * flags are exchanged as a wrapped native object. Disposal deletes the native object only when
 * this wrapper owns it.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamPortNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamPortNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamPortNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamPortNodeStaticModel() {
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
          // Clearing ownership first prevents a second Dispose or the finalizer from deleting the
          // same pointer.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamPortNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passed by value as a ushort, so values from 0 to 65535 are possible; no wrapper is involved.
  /// </summary>
  public ushort baseCluster {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_baseCluster_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_baseCluster_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written directly, with no check here against baseCluster or any other field.
  /// </summary>
  public ushort numberOfClusters {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_numberOfClusters_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_numberOfClusters_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A plain boolean marshalled by value through avdeccPINVOKE.
  /// </summary>
  public bool hasDynamicAudioMap {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_hasDynamicAudioMap_set(swigCPtr, value);
    } 
    get {
      bool ret = avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_hasDynamicAudioMap_get(swigCPtr);
      return ret;
    } 
  }

  public global::PortFlags portFlags {
    set {
      // PortFlags is referenced from the global namespace, not from this one. A null value passes
      // a zero handle.
      avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_portFlags_set(swigCPtr, global::PortFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamPortNodeStaticModel_portFlags_get(swigCPtr);
      // Each read yields a new PortFlags wrapper with ownership false, or null when the native
      // pointer is zero.
      global::PortFlags ret = (cPtr == IntPtr.Zero) ? null : new global::PortFlags(cPtr, false);
      return ret;
    } 
  }

}

}
