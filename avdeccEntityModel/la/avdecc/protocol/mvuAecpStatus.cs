/*
 * Wraps a native status value and exposes five named statuses as static properties, plus two
 * string conversions. The class keeps its own handle alongside the one held by its AecpStatus
 * base. The constructor converts the pointer for the base and keeps the original for itself, and
 * both levels share the base's ownership flag. Dispose frees the object through this class's own
 * delete entry point and then lets the base clear its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;

[System.Diagnostics.DebuggerDisplay("{toString()}")]
public class MvuAecpStatus : AecpStatus {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MvuAecpStatus(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MvuAecpStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(MvuAecpStatus obj) {
    if (obj != null) {
      // The check reads the ownership flag shared with the base. Clearing it also stops the base
      // from deleting during the Dispose that follows.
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
        // Only this level deletes the native object, and it clears the shared flag first.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_MvuAecpStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs after the flag is already false, so it treats the memory as not owned. For
      // example, an owned instance is deleted once here, and both handles then end at zero.
      base.Dispose(disposing);
    }
  }

  public static MvuAecpStatus NoSuchDescriptor {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_NoSuchDescriptor_get();
      // Every read makes a new non-owning wrapper around the native constant. Keeping one instance
      // avoids repeated native calls.
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuAecpStatus(cPtr, false);
    } 
  }

  public static MvuAecpStatus EntityLocked {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_EntityLocked_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuAecpStatus(cPtr, false);
    } 
  }

  public static MvuAecpStatus BadArguments {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_BadArguments_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuAecpStatus(cPtr, false);
    } 
  }

  public static MvuAecpStatus EntityMisbehaving {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_EntityMisbehaving_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuAecpStatus(cPtr, false);
    } 
  }

  public static MvuAecpStatus PayloadTooShort {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_PayloadTooShort_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuAecpStatus(cPtr, false);
    } 
  }

  public string toString() {
    // The DebuggerDisplay attribute on the class calls this lowercase method.
    return avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_toString(swigCPtr);
  }

  public override string ToString() {
    // ToString has its own native entry point and does not go through toString.
    return avdeccEntityModelPINVOKE.talvoto_protocol_MvuAecpStatus_ToString(swigCPtr);
  }

}

}
