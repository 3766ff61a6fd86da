/*
 * Wraps a native set of CalvetroInfoFeaturesFlag values. test asks whether one flag is present,
 * and set changes the set; both pass the flag across as an unsigned 32-bit value.
 */
using System;
using System.Runtime.InteropServices;

public class CalvetroInfoFeaturesFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CalvetroInfoFeaturesFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CalvetroInfoFeaturesFlags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalvetroInfoFeaturesFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_CalvetroInfoFeaturesFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The flag is narrowed to uint, and the native side answers with a plain bool; no wrapper or
  /// pending-exception check is involved.
  /// </summary>
  public bool test(la.avdecc.entity.CalvetroInfoFeaturesFlag flag) {
    bool ret = avdeccEntityModelPINVOKE.CalvetroInfoFeaturesFlags_test(swigCPtr, (uint)flag);
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper, not marked as owner, around the pointer that the native set call hands
  /// back. Disposing that wrapper skips the delete, as Dispose below shows for swigCMemOwn false.
  /// </summary>
  public CalvetroInfoFeaturesFlags set(la.avdecc.entity.CalvetroInfoFeaturesFlag flag) {
    CalvetroInfoFeaturesFlags ret = new CalvetroInfoFeaturesFlags(avdeccEntityModelPINVOKE.CalvetroInfoFeaturesFlags_set(swigCPtr, (uint)flag), false);
    return ret;
  }

}
