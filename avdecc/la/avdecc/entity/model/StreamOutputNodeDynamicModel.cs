/*
 * Wraps a native stream-output dynamic model as a subclass of StreamNodeDynamicModel. It keeps its
 * own pointer beside the upcast pointer it hands to the base class. Its properties forward stream
 * info, connections, counters, presentation offset and signal presence through avdeccPINVOKE.
 * Disposal first deletes the derived object when owned, then runs the base disposal.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class StreamOutputNodeDynamicModel : StreamNodeDynamicModel {
  /// <summary>
  /// This is the derived-type pointer; the base class receives the upcast pointer, and this class's
  /// own native calls use this one.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This override deletes through the derived deleter when owned, so the full native object is
  /// removed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the inherited field. Clearing it before base.Dispose runs hands the
          // base class a non-owning state, so the object is not deleted a second time through the
          // base pointer.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamOutputNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs even when this handle was already zero, so the base handle is cleared
      // as well.
      base.Dispose(disposing);
    }
  }

  public StreamDynamicInfo streamDynamicInfo {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_streamDynamicInfo_set(swigCPtr, StreamDynamicInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_streamDynamicInfo_get(swigCPtr);
      // Each read returns a new non-owning wrapper, or null for a zero pointer.
      StreamDynamicInfo ret = (cPtr == IntPtr.Zero) ? null : new StreamDynamicInfo(cPtr, false);
      return ret;
    } 
  }

  public StreamIdentificationSet connections {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_connections_set(swigCPtr, StreamIdentificationSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_connections_get(swigCPtr);
      StreamIdentificationSet ret = (cPtr == IntPtr.Zero) ? null : new StreamIdentificationSet(cPtr, false);
      return ret;
    } 
  }

  public StreamOutputCounters counters {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_counters_set(swigCPtr, StreamOutputCounters.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_counters_get(swigCPtr);
      StreamOutputCounters ret = (cPtr == IntPtr.Zero) ? null : new StreamOutputCounters(cPtr, false);
      return ret;
    } 
  }

  public std.chrono.nanoseconds presentationTimeOffset {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_presentationTimeOffset_set(swigCPtr, std.chrono.nanoseconds.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_presentationTimeOffset_get(swigCPtr);
      std.chrono.nanoseconds ret = (cPtr == IntPtr.Zero) ? null : new std.chrono.nanoseconds(cPtr, false);
      return ret;
    } 
  }

  public ulong? signalPresence {
    set {
      // A null ulong? becomes an empty OptUInt64. For example, setting 5 builds OptUInt64(5), and
      // setting null builds an empty one that the getter later turns back into null.
      OptUInt64 temp = value.HasValue ? new OptUInt64(value.Value) : new OptUInt64();
      avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_signalPresence_set(swigCPtr, OptUInt64.getCPtr(temp));
      // A native error recorded during the call is rethrown here as a managed exception instead of
      // passing unnoticed.
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      // The returned optional is wrapped with ownership false, so this wrapper does not delete the
      // native optional.
      OptUInt64 ret = new OptUInt64(avdeccPINVOKE.talvoto_entity_model_StreamOutputNodeDynamicModel_signalPresence_get(swigCPtr), false);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      // has_value decides the result: a present value such as 5 comes back as 5, and an empty
      // optional as null.
      return ret.has_value() ? ret.value() : new ulong?();
    }
  }

}

}
