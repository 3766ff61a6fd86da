/*
 * Exposes two native lock-flag values, None and Unlock, as static properties. Each read calls a
 * native getter and wraps the pointer in a new non-owning instance, or returns null for a zero
 * pointer, and the string methods forward the held pointer to native formatters.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.protocol {

/// <summary>
/// Wraps one native lock-flags value. Its ownership, release and disposal rules match
/// GalrilorCommandType.
/// </summary>
[System.Diagnostics.DebuggerDisplay("{toString()}")]
public class GalrilorLockEntityFlags : GalrilorLockEntityFlagsTypedDefine {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GalrilorLockEntityFlags(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorLockEntityFlags_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GalrilorLockEntityFlags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(GalrilorLockEntityFlags obj) {
    if (obj != null) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only while swigCMemOwn is true, which instances from the two static properties
          // never start with.
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_GalrilorLockEntityFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static GalrilorLockEntityFlags None {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorLockEntityFlags_None_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorLockEntityFlags(cPtr, false);
    } 
  }

  /// <summary>
  /// Each read yields a distinct wrapper, so repeated reads allocate again and compare unequal by
  /// reference.
  /// </summary>
  public static GalrilorLockEntityFlags Unlock {
    get {
      IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorLockEntityFlags_Unlock_get();
      return (cPtr == IntPtr.Zero) ? null : new GalrilorLockEntityFlags(cPtr, false);
    } 
  }

  public string toString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorLockEntityFlags_toString(swigCPtr);
  }

  /// <summary>
  /// Uses a different native entry point from toString, which the DebuggerDisplay attribute calls.
  /// </summary>
  public override string ToString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorLockEntityFlags_ToString(swigCPtr);
  }

}

}
