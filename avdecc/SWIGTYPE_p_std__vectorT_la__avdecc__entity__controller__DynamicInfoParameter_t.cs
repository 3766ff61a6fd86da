/*
 * Holds an opaque native pointer so it can be passed back into avdeccPINVOKE calls. It never owns
 * or frees that memory, and both static accessors return a zero handle when given null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Unlike the owning wrappers, this returns the same handle as getCPtr and changes no state,
  /// because there is no ownership to give up.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}
