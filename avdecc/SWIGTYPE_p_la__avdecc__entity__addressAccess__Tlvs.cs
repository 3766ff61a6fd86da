/*
 * Holds an opaque native pointer in a HandleRef. The wrapper has no ownership flag and no
 * disposal, so it never frees that memory; getCPtr and swigRelease both return the stored handle,
 * or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing this into the HandleRef keeps the wrapper reachable while native code uses the
  /// pointer.
  /// </summary>
  internal SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}
