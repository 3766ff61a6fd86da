/*
 * Opaque, non-owning holder for a native unsigned 64-bit integer pointer. Nothing here reads or
 * frees the pointed value, and a null wrapper becomes IntPtr.Zero through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_unsigned_long_long {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_unsigned_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
