/*
 * Wraps a native pair of two ushort values. The first and second properties read and write the
 * native fields on every access, with no pending-exception check. Ownership and deletion follow
 * the cMemoryOwn flag passed at construction.
 */
using System;
using System.Runtime.InteropServices;

public class OffsetIndexPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OffsetIndexPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable during
    // each native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OffsetIndexPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OffsetIndexPair() {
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
          avdeccEntityModelPINVOKE.delete_OffsetIndexPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nothing is cached: each get and each set is its own native call.
  /// </summary>
  public ushort first {
    set {
      avdeccEntityModelPINVOKE.OffsetIndexPair_first_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.OffsetIndexPair_first_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same pass-through as first, through the second_get and second_set exports.
  /// </summary>
  public ushort second {
    set {
      avdeccEntityModelPINVOKE.OffsetIndexPair_second_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.OffsetIndexPair_second_get(swigCPtr);
      return ret;
    } 
  }

}
