/*
 * Wraps a native stream node static model. It exposes a localized description, a clock domain
 * index, stream flags, three backup talker slots, a backed-up talker pair, an AVB interface index,
 * a buffer length, a format set and a redundant stream index set. Object-typed properties pass
 * handles to the native setters and return non-owning wrappers from the getters, while the ushort
 * and uint properties cross as plain values. The parameterless and copy constructors own the
 * native object. Dispose or the finalizer delete it only while swigCMemOwn is set, and swigRelease
 * passes the handle to another owner.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class StreamNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamNodeStaticModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamNodeStaticModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer's call. Once the handle is zero,
  /// repeated calls do nothing, and an unowned object is only detached, not deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_StreamNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_localizedDescription_get(swigCPtr);
      // The native getter's pointer is wrapped without ownership. A zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    } 
  }

  /// <summary>
  /// Value-typed properties such as this ushort cross the native boundary directly. They have no
  /// wrapper and no null case.
  /// </summary>
  public ushort clockDomainIndex {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_clockDomainIndex_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_clockDomainIndex_get(swigCPtr);
    } 
  }

  public global::StreamFlags streamFlags {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_streamFlags_set(swigCPtr, global::StreamFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_streamFlags_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::StreamFlags(cPtr, false);
    } 
  }

  /// <summary>
  /// Slots 0, 1 and 2 each pair an entity ID property with a ushort property of the same suffix.
  /// Each half is read and written by its own native call, so keeping a pair consistent means
  /// setting both.
  /// </summary>
  public la.avdecc.UniqueIdentifier backupTalkerEntityID_0 {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_0_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_0_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  public ushort backupTalkerUniqueID_0 {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_0_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_0_get(swigCPtr);
    } 
  }

  public la.avdecc.UniqueIdentifier backupTalkerEntityID_1 {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_1_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  public ushort backupTalkerUniqueID_1 {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_1_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_1_get(swigCPtr);
    } 
  }

  public la.avdecc.UniqueIdentifier backupTalkerEntityID_2 {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_2_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerEntityID_2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  public ushort backupTalkerUniqueID_2 {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_2_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backupTalkerUniqueID_2_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This entity ID pairs with backedupTalkerUnique below, in the same way the numbered slots pair
  /// their two halves.
  /// </summary>
  public la.avdecc.UniqueIdentifier backedupTalkerEntityID {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backedupTalkerEntityID_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backedupTalkerEntityID_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  public ushort backedupTalkerUnique {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backedupTalkerUnique_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_backedupTalkerUnique_get(swigCPtr);
    } 
  }

  public ushort avbInterfaceIndex {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_avbInterfaceIndex_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_avbInterfaceIndex_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The value is a uint, so it crosses unchanged with a range of 0 to 4294967295.
  /// </summary>
  public uint bufferLength {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_bufferLength_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_bufferLength_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter passes the handle of value, and a null value passes a zero handle. The getter
  /// returns a non-owning wrapper over the pointer the native getter gives.
  /// </summary>
  public global::StreamFormatSet formats {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_formats_set(swigCPtr, global::StreamFormatSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_formats_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::StreamFormatSet(cPtr, false);
    } 
  }

  public global::RedundantStreamIndexSet redundantStreams {
    set {
      avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_redundantStreams_set(swigCPtr, global::RedundantStreamIndexSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamNodeStaticModel_redundantStreams_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new global::RedundantStreamIndexSet(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public StreamNodeStaticModel() : this(avdeccPINVOKE.new_talvoto_entity_model_StreamNodeStaticModel__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy gets other's handle, or a zero handle if other is null. Any error that copy
  /// reports is rethrown on the next line.
  /// </summary>
  public StreamNodeStaticModel(StreamNodeStaticModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_StreamNodeStaticModel__SWIG_1(StreamNodeStaticModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
