/*
 * Wraps a native AVB interface dynamic-state record behind a handle and exposes each field as a
 * property whose getter and setter call straight into avdeccPINVOKE with that handle. The
 * swigCMemOwn flag tracks ownership. Wrappers built by the public constructors own the native
 * object and delete it on disposal, while wrappers returned from property getters are built with
 * ownership false and never delete anything. Each read of a structured field builds a fresh
 * non-owning wrapper, and a zero native pointer reads as null. Dispose, swigRelease and the
 * finalizer all end in Dispose(bool), which zeroes the handle so that later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class AvbInterfaceNodeDynamicModel : IDisposable {
  /// <summary>
  /// Holds the native pointer. HandleRef ties it to this wrapper, so the wrapper cannot be
  /// collected while a native call that uses the handle is still running. It becomes a zero handle
  /// after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. It is cleared
  /// before the delete and by swigRelease, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as is. Pass cMemoryOwn true only when nothing else will free
  /// that pointer, because this wrapper will then delete it during disposal.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceNodeDynamicModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so a setter given null passes a zero pointer onward.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInterfaceNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. It throws ApplicationException if this wrapper does not
  /// own the object. Otherwise it captures the handle, clears ownership so that Dispose only zeroes
  /// the handle without deleting, and returns the captured handle. A null argument yields a zero
  /// handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AvbInterfaceNodeDynamicModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Catches owned objects that were never disposed and runs the same cleanup as an explicit
  /// Dispose.
  /// </summary>
  ~AvbInterfaceNodeDynamicModel() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after the cleanup. The finalizer is skipped because it would only find
  /// a zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops an explicit Dispose and the finalizer from both reaching the
    // delete. The zero-handle test makes every repeat call a no-op.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so a repeated call on the same thread,
          // which the lock lets back in, cannot delete twice.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AvbInterfaceNodeDynamicModel(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers. Any property used after disposal
        // therefore passes a zero pointer to the native side.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read returns a new non-owning wrapper, or null when the native pointer is zero, so
  /// disposing that wrapper leaves this record untouched. A write passes the value's handle, and a
  /// null value sends a zero pointer.
  /// </summary>
  public AvdeccFixedString objectName {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_objectName_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    }
  }

  public global::MacAddress macAddress {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_macAddress_set(swigCPtr, global::MacAddress.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_macAddress_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new global::MacAddress(cPtr, false);
    }
  }

  /// <summary>
  /// Follows the same read and write pattern as objectName. Two reads produce two separate wrapper
  /// objects, not one shared instance.
  /// </summary>
  public la.avdecc.UniqueIdentifier clockIdentity {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockIdentity_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockIdentity_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    }
  }

  /// <summary>
  /// Single-byte fields like this one pass through unchanged in both directions. The managed side
  /// checks no range, so any value from 0 to 255 reaches the native setter.
  /// </summary>
  public byte priority1 {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority1_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority1_get(swigCPtr);
      return ret;
    } 
  }

  public byte clockClass {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockClass_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockClass_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same pass-through as the byte fields, but 16 bits wide, so any value from 0 to 65535
  /// is accepted.
  /// </summary>
  public ushort offsetScaledLogVariance {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_offsetScaledLogVariance_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_offsetScaledLogVariance_get(swigCPtr);
      return ret;
    } 
  }

  public byte clockAccuracy {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockAccuracy_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_clockAccuracy_get(swigCPtr);
      return ret;
    } 
  }

  public byte priority2 {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority2_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_priority2_get(swigCPtr);
      return ret;
    } 
  }

  public byte domainNumber {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_domainNumber_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_domainNumber_get(swigCPtr);
      return ret;
    } 
  }

  public byte logSyncInterval {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_logSyncInterval_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_logSyncInterval_get(swigCPtr);
      return ret;
    } 
  }

  public byte logAnnounceInterval {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_logAnnounceInterval_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_logAnnounceInterval_get(swigCPtr);
      return ret;
    } 
  }

  public byte logPDelayInterval {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_logPDelayInterval_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_logPDelayInterval_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read constructs a new non-owning wrapper, just as clockIdentity does. A zero native
  /// pointer reads as null.
  /// </summary>
  public la.avdecc.UniqueIdentifier gptpGrandmasterID {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    }
  }

  public byte gptpDomainNumber {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_set(swigCPtr, value);
    } 
    get {
      byte ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_get(swigCPtr);
      return ret;
    } 
  }

  public AvbInterfaceInfo avbInterfaceInfo {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_set(swigCPtr, AvbInterfaceInfo.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvbInterfaceInfo(cPtr, false);
    }
  }

  public AsPath asPath {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_asPath_set(swigCPtr, AsPath.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_asPath_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AsPath(cPtr, false);
    }
  }

  /// <summary>
  /// The counters come back as a wrapper over native memory that this wrapper does not own.
  /// Disposing the returned object only zeroes its own handle.
  /// </summary>
  public global::AvbInterfaceCounters counters {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_counters_set(swigCPtr, global::AvbInterfaceCounters.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeDynamicModel_counters_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new global::AvbInterfaceCounters(cPtr, false);
    }
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it. The native memory is released only
  /// by Dispose, swigRelease handing it on, or the finalizer.
  /// </summary>
  public AvbInterfaceNodeDynamicModel() : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceNodeDynamicModel__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a native copy of other, owned by the new wrapper. A null other passes a zero handle to
  /// the native copy routine. The base constructor has already stored the pointer when the
  /// pending-exception check runs.
  /// </summary>
  public AvbInterfaceNodeDynamicModel(AvbInterfaceNodeDynamicModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceNodeDynamicModel__SWIG_1(AvbInterfaceNodeDynamicModel.getCPtr(other)), true) {
    // Native failures are recorded in SWIGPendingException instead of being thrown across the
    // native call. Retrieve returns the stored exception, and this line throws it, so the caller
    // gets no wrapper.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
