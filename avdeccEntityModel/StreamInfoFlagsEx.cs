/*
 * Wraps an unmanaged flag set through the swigCPtr handle. Its raw value is a uint, and its bits
 * are addressed with la.avdecc.entity.StreamInfoFlagEx values. Each method forwards swigCPtr and
 * its arguments to an avdeccEntityModelPINVOKE call of the matching name, casting flags to int on
 * entry and back to StreamInfoFlagEx where one is returned. Deletion of the unmanaged object is
 * governed by swigCMemOwn: an owning wrapper deletes it once from Dispose or the finalizer, and
 * swigRelease gives that responsibility to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class StreamInfoFlagsEx : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a platform invoke call that receives it runs; the
  /// handle is replaced by IntPtr.Zero when disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to call delete_StreamInfoFlagsEx; Dispose resets it before that call so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInfoFlagsEx(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamInfoFlagsEx obj) {
    // Maps a null wrapper to a zero handle, which is what the methods taking another
    // StreamInfoFlagsEx pass on when given null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamInfoFlagsEx obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~StreamInfoFlagsEx() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose and the finalizer; a zero handle makes repeated
    // calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Without ownership, only the handle is dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_StreamInfoFlagsEx(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This wrapper owns the newly created object and deletes it on Dispose or finalization.
  /// </summary>
  public StreamInfoFlagsEx() : this(avdeccEntityModelPINVOKE.new_StreamInfoFlagsEx(), true) {
  }

  public void assign(uint value) {
    avdeccEntityModelPINVOKE.StreamInfoFlagsEx_assign(swigCPtr, value);
  }

  /// <summary>
  /// The flag is passed as its int value; the result is whatever bool StreamInfoFlagsEx_test
  /// returns.
  /// </summary>
  public bool test(la.avdecc.entity.StreamInfoFlagEx flag) {
    return avdeccEntityModelPINVOKE.StreamInfoFlagsEx_test(swigCPtr, (int)flag);
  }

  /// <summary>
  /// set and reset return a wrapper with cMemoryOwn false around the returned pointer, so disposing
  /// it never calls delete_StreamInfoFlagsEx.
  /// </summary>
  public StreamInfoFlagsEx set(la.avdecc.entity.StreamInfoFlagEx flag) {
    return new StreamInfoFlagsEx(avdeccEntityModelPINVOKE.StreamInfoFlagsEx_set(swigCPtr, (int)flag), false);
  }

  public StreamInfoFlagsEx reset(la.avdecc.entity.StreamInfoFlagEx flag) {
    return new StreamInfoFlagsEx(avdeccEntityModelPINVOKE.StreamInfoFlagsEx_reset(swigCPtr, (int)flag), false);
  }

  public void clear() {
    avdeccEntityModelPINVOKE.StreamInfoFlagsEx_clear(swigCPtr);
  }

  public bool empty() {
    return avdeccEntityModelPINVOKE.StreamInfoFlagsEx_empty(swigCPtr);
  }

  public ulong size() {
    return avdeccEntityModelPINVOKE.StreamInfoFlagsEx_size(swigCPtr);
  }

  public ulong count() {
    return avdeccEntityModelPINVOKE.StreamInfoFlagsEx_count(swigCPtr);
  }

  public uint value() {
    return avdeccEntityModelPINVOKE.StreamInfoFlagsEx_value(swigCPtr);
  }

  public bool isEqual(StreamInfoFlagsEx other) {
    // When the call leaves a pending exception, it is thrown here and ret is not returned.
    bool ret = avdeccEntityModelPINVOKE.StreamInfoFlagsEx_isEqual(swigCPtr, StreamInfoFlagsEx.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(StreamInfoFlagsEx other) {
    bool ret = avdeccEntityModelPINVOKE.StreamInfoFlagsEx_isDifferent(swigCPtr, StreamInfoFlagsEx.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamInfoFlagsEx orEqual(StreamInfoFlagsEx other) {
    // The non-owning result wrapper exists before the pending-exception check runs.
    StreamInfoFlagsEx ret = new StreamInfoFlagsEx(avdeccEntityModelPINVOKE.StreamInfoFlagsEx_orEqual(swigCPtr, StreamInfoFlagsEx.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamInfoFlagsEx andEqual(StreamInfoFlagsEx other) {
    StreamInfoFlagsEx ret = new StreamInfoFlagsEx(avdeccEntityModelPINVOKE.StreamInfoFlagsEx_andEqual(swigCPtr, StreamInfoFlagsEx.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.StreamInfoFlagEx at(ulong setPosition) {
    // The returned int is cast directly to StreamInfoFlagEx without any range check.
    return (la.avdecc.entity.StreamInfoFlagEx)avdeccEntityModelPINVOKE.StreamInfoFlagsEx_at(swigCPtr, setPosition);
  }

  public ulong getBitSetPosition(la.avdecc.entity.StreamInfoFlagEx value) {
    return avdeccEntityModelPINVOKE.StreamInfoFlagsEx_getBitSetPosition(swigCPtr, (int)value);
  }

  public static ulong getPosition(la.avdecc.entity.StreamInfoFlagEx value) {
    // Static, so it needs no instance and passes only the flag's int value.
    return avdeccEntityModelPINVOKE.StreamInfoFlagsEx_getPosition((int)value);
  }

  public bool Equals(StreamInfoFlagsEx other) {
    bool ret = avdeccEntityModelPINVOKE.StreamInfoFlagsEx_Equals(swigCPtr, StreamInfoFlagsEx.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from avdeccEntityModelPINVOKE during type initialization and constant after that.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.StreamInfoFlagsEx_value_size_get();
}
