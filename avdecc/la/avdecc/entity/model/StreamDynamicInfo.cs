/*
 * Exposes a native stream's dynamic state as managed properties over the handle in swigCPtr. Bool
 * fields pass straight through. Object fields come back as non-owning wrappers, or null for a zero
 * pointer. Optional fields go through Opt helper objects that map to C# nullable types. Native
 * failures are recorded as pending exceptions, and the optional properties, the copy constructor
 * and Equals check for them and rethrow after each call. Only a wrapper whose swigCMemOwn flag is
 * set deletes the native object, and it does so at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model;

public class StreamDynamicInfo : IDisposable {
  /// <summary>
  /// Handle to the native object. It becomes zero after Dispose or swigRelease, and getCPtr then
  /// hands out that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. Only when it is true does Dispose call the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamDynamicInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamDynamicInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws when the wrapper does not own the object, and it
  /// returns a zero handle for null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamDynamicInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must be cleared before Dispose so the native object survives while the handle is returned
      // to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamDynamicInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a concurrent Dispose and finalizer from both seeing a live handle. Zeroing the
  /// handle afterwards turns every later call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamDynamicInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each bool property reads or writes the native field on every access; nothing is cached on the
  /// managed side.
  /// </summary>
  public bool isClassB {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_isClassB_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_isClassB_get(swigCPtr);
    } 
  }

  public bool hasSavedState {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_hasSavedState_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_hasSavedState_get(swigCPtr);
    } 
  }

  public bool doesSupportEncrypted {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_doesSupportEncrypted_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_doesSupportEncrypted_get(swigCPtr);
    } 
  }

  public bool arePdusEncrypted {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_arePdusEncrypted_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_arePdusEncrypted_get(swigCPtr);
    } 
  }

  public bool hasSrpRegistrationFailed {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_get(swigCPtr);
    } 
  }

  public StreamInfoFlags _streamInfoFlags {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo__streamInfoFlags_set(swigCPtr, StreamInfoFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo__streamInfoFlags_get(swigCPtr);
      // A zero pointer from native code yields null. Any other pointer becomes a wrapper that will
      // not delete it.
      return (cPtr == IntPtr.Zero) ? null : new StreamInfoFlags(cPtr, false);
    } 
  }

  public la.avdecc.UniqueIdentifier streamID {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamID_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamID_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  /// <summary>
  /// Setting 5000 builds an OptUInt32 holding 5000. Setting null builds an empty one, and a later
  /// get then returns null because has_value() is false.
  /// </summary>
  public uint? msrpAccumulatedLatency {
    set {
      OptUInt32 temp = value.HasValue?new OptUInt32(value.Value):new OptUInt32();
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_set(swigCPtr, OptUInt32.getCPtr(temp));
      // Rethrows any exception the native setter recorded, so the failure surfaces at this
      // assignment.
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The native optional is wrapped with cMemoryOwn false, so dropping this temporary never
      // deletes native memory.
      OptUInt32 tempValue = new OptUInt32(avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_get(swigCPtr), false);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      return tempValue.has_value() ? tempValue.value() : (uint?)null;
    } 
  }

  public MacAddress streamDestMac {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamDestMac_set(swigCPtr, MacAddress.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamDestMac_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MacAddress(cPtr, false);
    } 
  }

  /// <summary>
  /// Same null-to-empty mapping as msrpAccumulatedLatency, with OptMsrpFailureCode carrying the
  /// enum.
  /// </summary>
  public MsrpFailureCode? msrpFailureCode {
    set {
      OptMsrpFailureCode temp = value.HasValue?new OptMsrpFailureCode(value.Value):new OptMsrpFailureCode();
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_msrpFailureCode_set(swigCPtr, OptMsrpFailureCode.getCPtr(temp));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OptMsrpFailureCode tempValue = new OptMsrpFailureCode(avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_msrpFailureCode_get(swigCPtr), false);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      return tempValue.has_value() ? tempValue.value() : (MsrpFailureCode?)null;
    } 
  }

  /// <summary>
  /// Null stores an empty OptUInt64. Any ulong, including 0, is stored as a present value and reads
  /// back as non-null.
  /// </summary>
  public ulong? msrpFailureBridgeID {
    set {
      OptUInt64 temp = value.HasValue?new OptUInt64(value.Value):new OptUInt64();
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_msrpFailureBridgeID_set(swigCPtr, OptUInt64.getCPtr(temp));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OptUInt64 tempValue = new OptUInt64(avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_msrpFailureBridgeID_get(swigCPtr), false);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      return tempValue.has_value() ? tempValue.value() : (ulong?)null;
    } 
  }

  /// <summary>
  /// A VLAN ID of 0 is a present value, distinct from null, which clears the native optional.
  /// </summary>
  public ushort? streamVlanID {
    set {
      OptUInt16 temp = value.HasValue?new OptUInt16(value.Value):new OptUInt16();
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamVlanID_set(swigCPtr, OptUInt16.getCPtr(temp));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OptUInt16 tempValue = new OptUInt16(avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamVlanID_get(swigCPtr), false);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      return tempValue.has_value() ? tempValue.value() : (ushort?)null;
    } 
  }

  public StreamInfoFlagsEx streamInfoFlagsEx {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamInfoFlagsEx_set(swigCPtr, StreamInfoFlagsEx.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_streamInfoFlagsEx_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StreamInfoFlagsEx(cPtr, false);
    } 
  }

  /// <summary>
  /// Follows the same optional pattern, with OptProbingStatus carrying the enum.
  /// </summary>
  public ProbingStatus? probingStatus {
    set {
      OptProbingStatus temp = value.HasValue?new OptProbingStatus(value.Value):new OptProbingStatus();
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_probingStatus_set(swigCPtr, OptProbingStatus.getCPtr(temp));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OptProbingStatus tempValue = new OptProbingStatus(avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_probingStatus_get(swigCPtr), false);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      return tempValue.has_value() ? tempValue.value() : (ProbingStatus?)null;
    } 
  }

  public la.avdecc.protocol.AcmpStatus acmpStatus {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_acmpStatus_set(swigCPtr, la.avdecc.protocol.AcmpStatus.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_acmpStatus_get(swigCPtr);
      // Like the other object getters, this returns a non-owning wrapper or null.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.protocol.AcmpStatus(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a fresh native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public StreamDynamicInfo() : this(avdeccPINVOKE.new_talvoto_entity_model_StreamDynamicInfo__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other in native code into a new owned object. A null other is passed as a zero handle.
  /// </summary>
  public StreamDynamicInfo(StreamDynamicInfo other) : this(avdeccPINVOKE.new_talvoto_entity_model_StreamDynamicInfo__SWIG_1(StreamDynamicInfo.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delegates the comparison to native code. It is an overload, not an override of Equals(object),
  /// so == and hash-based collections still compare references.
  /// </summary>
  public bool Equals(StreamDynamicInfo other) {
    bool ret = avdeccPINVOKE.talvoto_entity_model_StreamDynamicInfo_Equals(swigCPtr, StreamDynamicInfo.getCPtr(other));
    // Any exception the native comparison recorded is thrown here instead of returning a result.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
