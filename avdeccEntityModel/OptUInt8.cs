/*
 * Wraps a native optional byte. One constructor takes no byte and the other takes one, and
 * has_value and value query the native object through the avdecc library. Both public constructors
 * take ownership, so Dispose deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class OptUInt8 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OptUInt8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptUInt8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OptUInt8() {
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
          avdeccEntityModelPINVOKE.delete_OptUInt8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native object with no byte argument and takes ownership of it.
  /// </summary>
  public OptUInt8() : this(avdeccEntityModelPINVOKE.new_OptUInt8__SWIG_0(), true) {
  }

  public OptUInt8(byte value) : this(avdeccEntityModelPINVOKE.new_OptUInt8__SWIG_1(value), true) {
  }

  public bool has_value() {
    bool ret = avdeccEntityModelPINVOKE.OptUInt8_has_value(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the copy and indexer calls elsewhere;
  /// check has_value first when the result matters.
  /// </summary>
  public byte value() {
    byte ret = avdeccEntityModelPINVOKE.OptUInt8_value(swigCPtr);
    return ret;
  }

}
