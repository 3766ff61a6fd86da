/*
 * Wraps a native two-part result and reads each part on demand through avdeccControllerPINVOKE.
 * The first part is converted from an int to DeserializationError, and the second is marshaled as
 * a string.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Outcome of a JSON deserialization call of Controller: the error code (get0) and its message (get1).
/// </summary>
public class DeserializationResult : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DeserializationResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DeserializationResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeserializationResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_DeserializationResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public global::DeserializationError get0() {
    // The native int is cast straight to the enum, so a value with no named member still comes
    // through unchanged.
    global::DeserializationError ret = (global::DeserializationError)avdeccControllerPINVOKE.DeserializationResult_get0(swigCPtr);
    return ret;
  }

  public string get1() {
    string ret = avdeccControllerPINVOKE.DeserializationResult_get1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lets callers unpack the result with tuple syntax, as in var (error, message) = result. Each
  /// part is read from the native object at that moment.
  /// </summary>
  public void Deconstruct(out global::DeserializationError error, out string message) {
    error = get0();
    message = get1();
  }
}
