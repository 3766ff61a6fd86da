/*
 * Wraps a native AVB interface descriptor holding a name, a MAC address, interface flags, a clock
 * identity and clock quality and timing fields, each property forwarding to
 * avdeccEntityModelPINVOKE with nothing cached in C#. Object-valued properties return new
 * non-owning wrappers on each read and null for a zero pointer, while numeric ones pass by value.
 * Ownership, release and disposal follow the same handle-and-flag scheme as the other wrappers, so
 * an owning instance frees its native object exactly once.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Disposable so the owned native descriptor can be freed at a chosen time instead of at
/// finalization.
/// </summary>
public class AvbInterfaceDescriptor : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AvbInterfaceDescriptor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and leaves the wrapper disposed without deleting; it throws for a
  /// non-owning wrapper and returns a zero handle for null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(AvbInterfaceDescriptor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees an owned native object only when Dispose was never called.
  /// </summary>
  ~AvbInterfaceDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so that concurrent Dispose and finalizer calls delete the native object at most once,
  /// then zeroes the handle so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_AvbInterfaceDescriptor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read returns a new non-owning AvdeccFixedString, or null when the native getter gives a
  /// zero pointer.
  /// </summary>
  public AvdeccFixedString objectName {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_objectName_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    } 
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_localizedDescription_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    } 
  }

  /// <summary>
  /// Read as a new non-owning MacAddress on each get; a write passes the given object by handle,
  /// and null becomes a zero handle.
  /// </summary>
  public MacAddress macAddress {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_macAddress_set(swigCPtr, MacAddress.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_macAddress_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new MacAddress(cPtr, false);
    } 
  }

  public AvbInterfaceFlags interfaceFlags {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_interfaceFlags_set(swigCPtr, AvbInterfaceFlags.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_interfaceFlags_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvbInterfaceFlags(cPtr, false);
    } 
  }

  public UniqueIdentifier clockIdentity {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_clockIdentity_set(swigCPtr, UniqueIdentifier.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_clockIdentity_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new UniqueIdentifier(cPtr, false);
    } 
  }

  /// <summary>
  /// The byte fields here hold 0 to 255 each and are copied in both directions, so changing a read
  /// value never alters the descriptor.
  /// </summary>
  public byte priority1 {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_priority1_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_priority1_get(swigCPtr);
    } 
  }

  public byte clockClass {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_clockClass_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_clockClass_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A 16-bit unsigned field, 0 to 65535, passed by value.
  /// </summary>
  public ushort offsetScaledLogVariance {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_offsetScaledLogVariance_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_offsetScaledLogVariance_get(swigCPtr);
    } 
  }

  public byte clockAccuracy {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_clockAccuracy_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_clockAccuracy_get(swigCPtr);
    } 
  }

  public byte priority2 {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_priority2_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_priority2_get(swigCPtr);
    } 
  }

  public byte domainNumber {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_domainNumber_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_domainNumber_get(swigCPtr);
    } 
  }

  public byte logSyncInterval {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_logSyncInterval_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_logSyncInterval_get(swigCPtr);
    } 
  }

  public byte logAnnounceInterval {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_logAnnounceInterval_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_logAnnounceInterval_get(swigCPtr);
    } 
  }

  public byte logPDelayInterval {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_logPDelayInterval_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_logPDelayInterval_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A 16-bit unsigned value copied on each read and write.
  /// </summary>
  public ushort portNumber {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_portNumber_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AvbInterfaceDescriptor_portNumber_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native descriptor that this wrapper owns and deletes on Dispose or finalization.
  /// </summary>
  public AvbInterfaceDescriptor() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_AvbInterfaceDescriptor(), true) {
  }

}

}
