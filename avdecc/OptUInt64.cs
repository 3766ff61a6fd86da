/*
 * Wraps a native optional 64-bit unsigned value in the same way as the 16-bit wrapper. The object
 * keeps a native pointer and an ownership flag, creates the native value through avdeccPINVOKE,
 * and reads it back with has_value and value. The native object is deleted on Dispose or
 * finalization only while this wrapper owns it. swigRelease gives up ownership without deleting.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

[EditorBrowsable(EditorBrowsableState.Never)]
public class OptUInt64 : IDisposable {
  /// <summary>
  /// Passing this into HandleRef stops the garbage collector from finalizing the wrapper while a
  /// native call that holds its pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OptUInt64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptUInt64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(OptUInt64 obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its object over. Otherwise the caller would get a pointer
      // that someone else may delete.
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

  ~OptUInt64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zero, later Dispose calls and the finalizer skip the native delete
      // entirely.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_OptUInt64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OptUInt64() : this(avdeccPINVOKE.new_OptUInt64__SWIG_0(), true) {
  }

  public OptUInt64(ulong value) : this(avdeccPINVOKE.new_OptUInt64__SWIG_1(value), true) {
  }

  public OptUInt64(OptUInt64 other) : this(avdeccPINVOKE.new_OptUInt64__SWIG_2(OptUInt64.getCPtr(other)), true) {
    // A failure raised on the native side during the copy is turned into a managed exception here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool has_value() {
    return avdeccPINVOKE.OptUInt64_has_value(swigCPtr);
  }

  public ulong value() {
    return avdeccPINVOKE.OptUInt64_value(swigCPtr);
  }
}
