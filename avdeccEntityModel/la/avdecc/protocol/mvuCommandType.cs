/*
 * Wraps a native command type value and exposes nine named command types as static properties,
 * plus two string conversions. Like the other derived wrappers, it holds its own handle next to
 * the converted one passed to its MvuCommandTypedDefine base, and the two levels share the base's
 * ownership flag. Disposal deletes the object through this class's delete function, then calls the
 * base so it clears its handle as well.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;

[System.Diagnostics.DebuggerDisplay("{toString()}")]
public class MvuCommandType : MvuCommandTypedDefine {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MvuCommandType(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MvuCommandType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(MvuCommandType obj) {
    // A null argument returns a zero handle. A non-owning wrapper throws, because it has no
    // ownership to give.
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag lives in the base, so clearing it here keeps both levels from deleting during
      // Dispose.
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
        // The native delete happens at most once, because the flag is cleared before the call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_MvuCommandType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // By the time the base runs, the shared flag is false, so the base only zeroes its handle.
      base.Dispose(disposing);
    }
  }

  public static MvuCommandType GetCalvetroInfo {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_GetCalvetroInfo_get();
      // Each property read returns a new non-owning wrapper. Disposing it leaves the native
      // constant in place.
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType SetSystemUniqueID {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_SetSystemUniqueID_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType GetSystemUniqueID {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_GetSystemUniqueID_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType SetMediaClockReferenceInfo {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_SetMediaClockReferenceInfo_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType GetMediaClockReferenceInfo {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_GetMediaClockReferenceInfo_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType BindStream {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_BindStream_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType UnbindStream {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_UnbindStream_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType GetStreamInputInfoEx {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_GetStreamInputInfoEx_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public static MvuCommandType InvalidCommandType {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_InvalidCommandType_get();
      // Like the others, this one is read from native code and gets no special handling in managed
      // code.
      return (cPtr == global::System.IntPtr.Zero) ? null : new MvuCommandType(cPtr, false);
    } 
  }

  public string toString() {
    // The debugger display shows the text from this method.
    return avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_toString(swigCPtr);
  }

  public override string ToString() {
    // ToString calls its own native function, separate from toString.
    return avdeccEntityModelPINVOKE.talvoto_protocol_MvuCommandType_ToString(swigCPtr);
  }

}

}
