/*
 * Wraps a native result pair behind a HandleRef, frees it on disposal when owned, and reads its
 * two fields through separate native calls.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Outcome of a JSON serialization call of Controller: the error code (get0) and its message (get1).
/// </summary>
public class SerializationResult : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SerializationResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SerializationResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SerializationResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle after the first run makes any repeated call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_SerializationResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public global::SerializationError get0() {
    // The native value is cast straight to SerializationError, so a value with no matching member
    // passes through unchanged.
    global::SerializationError ret = (global::SerializationError)avdeccControllerPINVOKE.SerializationResult_get0(swigCPtr);
    return ret;
  }

  public string get1() {
    string ret = avdeccControllerPINVOKE.SerializationResult_get1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lets callers write var (error, message) = result; each field is fetched with its own native
  /// call.
  /// </summary>
  public void Deconstruct(out global::SerializationError error, out string message) {
    error = get0();
    message = get1();
  }
}
