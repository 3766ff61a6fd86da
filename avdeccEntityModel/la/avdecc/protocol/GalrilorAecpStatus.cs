/*
 * Extends AecpStatus with status constants of its own, each read as a non-owning wrapper over a
 * native value. Wrapper state is layered: this class keeps its own native pointer, while the
 * constructor passes an upcast pointer to AecpStatus, which keeps its own pointer alongside. Both
 * levels share the inherited ownership flag, so Dispose(bool) here deletes the native object
 * through this type's delete function and then lets AecpStatus finish, with the flag already
 * cleared. getCPtr, swigRelease and toString hide the AecpStatus members of the same name, so the
 * compile-time type of a reference decides which one runs.
 */
namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

/// <summary>
/// A GALRILOR-AECP status.
/// 
/// <para>This class represents a GALRILOR-AECP status. For all the constant, you
/// should use the one defined in this class.</para>
/// </summary>
[DebuggerDisplay("{toString()}")]
public class GalrilorAecpStatus : AecpStatus {
  /// <summary>
  /// Hides the private AecpStatus field of the same name; this one holds the pointer as this type,
  /// the base one holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer and stores the ownership flag both
  /// levels then read.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GalrilorAecpStatus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so it is chosen by the declared type: a GalrilorAecpStatus held in an AecpStatus
  /// variable yields the base's upcast pointer from AecpStatus.getCPtr instead of this one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GalrilorAecpStatus obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(GalrilorAecpStatus obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Captures this level's pointer, not the upcast one, so the caller receives the address as
      // this type.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Trace for an owned object: this override clears swigCMemOwn and deletes once, then
  /// base.Dispose runs AecpStatus's check, finds the flag false, and only zeroes its own handle, so
  /// the native object is deleted exactly once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_GalrilorAecpStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static GalrilorAecpStatus NoSuchDescriptor {
    get {
      // Each GALRILOR status returns a fresh non-owning wrapper. Success and NotImplemented are reached
      // through the inherited AecpStatus properties and are typed as AecpStatus, not
      // GalrilorAecpStatus.
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_NoSuchDescriptor_get();
      // A zero native pointer yields null instead of a wrapper.
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus EntityLocked {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_EntityLocked_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus EntityAcquired {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_EntityAcquired_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus NotAuthenticated {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_NotAuthenticated_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus AuthenticationDisabled {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_AuthenticationDisabled_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus BadArguments {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_BadArguments_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus NoResources {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_NoResources_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus InProgress {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_InProgress_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus EntityMisbehaving {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_EntityMisbehaving_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus NotSupported {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_NotSupported_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  public static GalrilorAecpStatus StreamIsRunning {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_StreamIsRunning_get();
      // Like the other statuses here, the result is typed as GalrilorAecpStatus, so its own
      // toString and ToString apply.
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAecpStatus(cPtr, false);
    } 
  }

  /// <summary>
  /// <para>Returns the printable version of the 'GalrilorAecpStatus'.</para>
  /// 
  /// <returns>A std::string representing the `GalrilorAecpStatus`.</returns>
  /// </summary>

  public string toString() {
    // Not virtual: through an AecpStatus reference, AecpStatus.toString runs with the base
    // pointer, whereas ToString below is an override and is chosen at run time.
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_toString(swigCPtr);
  }

  /// <summary>
  /// <para>Returns the full printable version of the 'GalrilorAecpStatus'.</para>
  /// 
  /// <returns>A std::string representing the `GalrilorAecpStatus`.</returns>
  /// </summary>
  public override string ToString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAecpStatus_ToString(swigCPtr);
  }

}

}
