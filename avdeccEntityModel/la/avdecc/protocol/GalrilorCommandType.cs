/*
 * Wraps native command-type values so managed code can pass them through the
 * avdeccEntityModelPINVOKE layer and print them. Each static property calls a native getter and
 * wraps the returned pointer in a new, non-owning instance, or returns null when the pointer is
 * zero. The HandleRef field holds this level's pointer, while the base class receives an upcast
 * pointer. Both are set at construction, and Dispose clears this level's pointer before the base
 * runs its own cleanup. Ownership moves out only through swigRelease, and only from an instance
 * that owns its native object.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.protocol {

/// <summary>
/// The debugger shows the native toString() result, so inspecting an instance calls into the native
/// library instead of listing field values.
/// </summary>
[System.Diagnostics.DebuggerDisplay("{toString()}")]
public class GalrilorCommandType : GalrilorCommandTypedDefine {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base stores the upcast result instead.
  /// Dispose resets it to a zero handle, and later Dispose calls test that to skip deletion.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Constructing an instance directly with cMemoryOwn true makes this wrapper delete the native
  /// pointer on Dispose, unlike the instances the static properties return.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GalrilorCommandType(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the wrapper to the pointer, so the garbage collector cannot finalize this
    // object while a P/Invoke call using the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GalrilorCommandType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(GalrilorCommandType obj) {
    if (obj != null) {
      // Fails before changing any state, so a non-owning instance remains as it was after the
      // exception.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, which replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose, so Dispose sees no ownership and does not delete the native object
      // being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null instance releases nothing and yields a zero handle, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the native object only when this wrapper owns it. It then passes the same disposing flag
  /// to the base class, whether or not anything was freed here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on one object, so two threads
    // cannot both pass the checks below and delete twice.
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so a second call goes straight to
      // base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so no later pass through this method can issue a
          // second delete for the same pointer.
          swigCMemOwn = false;
          // Only place in this class that frees native memory. It receives this level's pointer,
          // not the base's upcast one.
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_GalrilorCommandType(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so a non-owning wrapper also stops pointing
        // at native memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and on every path, so the base releases its own state even when
      // this level had nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every static property follows this pattern. Each read makes a fresh native call and builds a
  /// new wrapper with cMemoryOwn false, so disposing the result never deletes the native value, and
  /// calling swigRelease on it throws.
  /// </summary>
  public static GalrilorCommandType AcquireEntity {
    get {
      // The native getter runs on every read instead of being cached in a static field, so each
      // access reflects what that getter returns at that moment.
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AcquireEntity_get();
      // A zero pointer is reported as null instead of as a wrapper around a null pointer. For
      // example, if the native getter returned IntPtr.Zero, AcquireEntity would yield null, and
      // getCPtr(null) would then produce a zero handle.
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  /// <summary>
  /// Command used with GalrilorLockEntityFlags, declared in the other file of this namespace.
  /// </summary>
  public static GalrilorCommandType LockEntity {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_LockEntity_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType EntityAvailable {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_EntityAvailable_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType ControllerAvailable {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_ControllerAvailable_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType ReadDescriptor {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_ReadDescriptor_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType WriteDescriptor {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_WriteDescriptor_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetConfiguration {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetConfiguration_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetConfiguration {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetConfiguration_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetStreamFormat {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetStreamFormat_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetStreamFormat {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetStreamFormat_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetVideoFormat {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetVideoFormat_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetVideoFormat {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetVideoFormat_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetSensorFormat {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetSensorFormat_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetSensorFormat {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetSensorFormat_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetStreamInfo {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetStreamInfo_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetStreamInfo {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetStreamInfo_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetName {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetName_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetName {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetName_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetAssociationID {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetAssociationID_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetAssociationID {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetAssociationID_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetSamplingRate {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetSamplingRate_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetSamplingRate {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetSamplingRate_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetClockSource {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetClockSource_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetClockSource {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetClockSource_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetControl {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetControl_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetControl {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetControl_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType IncrementControl {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_IncrementControl_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType DecrementControl {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_DecrementControl_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetSignalSelector {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetSignalSelector_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetSignalSelector {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetSignalSelector_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetMixer {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetMixer_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetMixer {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetMixer_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetMatrix {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetMatrix_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetMatrix {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetMatrix_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  /// <summary>
  /// A wrapper from this or any sibling property can be passed to native calls through getCPtr,
  /// which yields its swigCPtr until the wrapper is disposed and a zero handle afterwards.
  /// </summary>
  public static GalrilorCommandType StartStreaming {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_StartStreaming_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType StopStreaming {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_StopStreaming_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  /// <summary>
  /// Each read allocates a new wrapper, so ReferenceEquals on two reads is false even when the
  /// native getter returns the same pointer both times.
  /// </summary>
  public static GalrilorCommandType RegisterUnsolicitedNotification {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_RegisterUnsolicitedNotification_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType DeregisterUnsolicitedNotification {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_DeregisterUnsolicitedNotification_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType IdentifyNotification {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_IdentifyNotification_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetAvbInfo {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetAvbInfo_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetAsPath {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetAsPath_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetCounters {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetCounters_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType Reboot {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_Reboot_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetAudioMap {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetAudioMap_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AddAudioMappings {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AddAudioMappings_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType RemoveAudioMappings {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_RemoveAudioMappings_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetVideoMap {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetVideoMap_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AddVideoMappings {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AddVideoMappings_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType RemoveVideoMappings {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_RemoveVideoMappings_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetSensorMap {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetSensorMap_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AddSensorMappings {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AddSensorMappings_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType RemoveSensorMappings {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_RemoveSensorMappings_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType StartOperation {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_StartOperation_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AbortOperation {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AbortOperation_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType OperationStatus {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_OperationStatus_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  /// <summary>
  /// The getters take no lock and share no managed state, so concurrent reads from several threads
  /// each get their own wrapper.
  /// </summary>
  public static GalrilorCommandType AuthAddKey {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthAddKey_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthDeleteKey {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthDeleteKey_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthGetKeyList {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthGetKeyList_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthGetKey {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthGetKey_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthAddKeyToChain {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthAddKeyToChain_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthDeleteKeyFromChain {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthDeleteKeyFromChain_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthGetKeychainList {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthGetKeychainList_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthGetIdentity {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthGetIdentity_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthAddToken {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthAddToken_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType AuthDeleteToken {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_AuthDeleteToken_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType Authenticate {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_Authenticate_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType Deauthenticate {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_Deauthenticate_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType EnableTransportSecurity {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_EnableTransportSecurity_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType DisableTransportSecurity {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_DisableTransportSecurity_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType EnableStreamEncryption {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_EnableStreamEncryption_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType DisableStreamEncryption {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_DisableStreamEncryption_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  /// <summary>
  /// Disposing an instance returned here zeroes only that wrapper's handle. Instances from earlier
  /// reads keep their own handles, because none of them owns the native value.
  /// </summary>
  public static GalrilorCommandType SetMemoryObjectLength {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetMemoryObjectLength_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetMemoryObjectLength {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetMemoryObjectLength_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetStreamBackup {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetStreamBackup_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetStreamBackup {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetStreamBackup_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetDynamicInfo {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetDynamicInfo_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType SetMaxTransitTime {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_SetMaxTransitTime_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType GetMaxTransitTime {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_GetMaxTransitTime_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  public static GalrilorCommandType Expansion {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_Expansion_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  /// <summary>
  /// InvalidCommandType gets no special handling here: a zero pointer still maps to null and any
  /// other pointer to a non-owning wrapper, as with every other entry.
  /// </summary>
  public static GalrilorCommandType InvalidCommandType {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_InvalidCommandType_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorCommandType(cPtr, false);
    } 
  }

  /// <summary>
  /// Calls the native toString entry point, which the DebuggerDisplay attribute also uses. After
  /// Dispose, the handle it passes is zero.
  /// </summary>
  public string toString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_toString(swigCPtr);
  }

  /// <summary>
  /// Overrides object.ToString with a native entry point separate from toString above, so string
  /// interpolation and concatenation go through this one.
  /// </summary>
  public override string ToString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorCommandType_ToString(swigCPtr);
  }

}

}
