/*
 * Wraps an unmanaged flag set held through swigCPtr, whose raw value is a uint and whose single
 * bits are named by la.avdecc.entity.StreamInfoFlag. Every member passes the handle and its
 * arguments to the matching avdeccEntityModelPINVOKE call, converting the enum to int going in and
 * back to the enum coming out. swigCMemOwn records whether this wrapper deletes the unmanaged
 * object: Dispose or the finalizer do so at most once, and swigRelease moves that duty to the
 * caller.
 */
using System;
using System.Runtime.InteropServices;

public class StreamInfoFlags : IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper keeps the wrapper reachable during each platform invoke
  /// call that takes it; the handle becomes IntPtr.Zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Only when true does Dispose call delete_StreamInfoFlags; it is cleared first so the object is
  /// deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInfoFlags(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamInfoFlags obj) {
    // null turns into a zero handle, so isEqual, orEqual and the other methods that take a second
    // wrapper pass IntPtr.Zero for it without throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamInfoFlags obj) {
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

  ~StreamInfoFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes an explicit Dispose and the finalizer, and once the handle is zero later
    // calls skip everything.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A non-owning wrapper only forgets the handle and never deletes.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_StreamInfoFlags(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new unmanaged object belongs to this wrapper and is deleted on Dispose or finalization.
  /// </summary>
  public StreamInfoFlags() : this(avdeccEntityModelPINVOKE.new_StreamInfoFlags(), true) {
  }

  public void assign(uint value) {
    avdeccEntityModelPINVOKE.StreamInfoFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.StreamInfoFlag flag) {
    return avdeccEntityModelPINVOKE.StreamInfoFlags_test(swigCPtr, (int)flag);
  }

  /// <summary>
  /// set and reset wrap the returned pointer with cMemoryOwn false, so disposing what they return
  /// never deletes anything.
  /// </summary>
  public StreamInfoFlags set(la.avdecc.entity.StreamInfoFlag flag) {
    return new StreamInfoFlags(avdeccEntityModelPINVOKE.StreamInfoFlags_set(swigCPtr, (int)flag), false);
  }

  public StreamInfoFlags reset(la.avdecc.entity.StreamInfoFlag flag) {
    return new StreamInfoFlags(avdeccEntityModelPINVOKE.StreamInfoFlags_reset(swigCPtr, (int)flag), false);
  }

  public void clear() {
    avdeccEntityModelPINVOKE.StreamInfoFlags_clear(swigCPtr);
  }

  public bool empty() {
    return avdeccEntityModelPINVOKE.StreamInfoFlags_empty(swigCPtr);
  }

  public ulong size() {
    return avdeccEntityModelPINVOKE.StreamInfoFlags_size(swigCPtr);
  }

  public ulong count() {
    return avdeccEntityModelPINVOKE.StreamInfoFlags_count(swigCPtr);
  }

  public uint value() {
    return avdeccEntityModelPINVOKE.StreamInfoFlags_value(swigCPtr);
  }

  public bool isEqual(StreamInfoFlags other) {
    // A pending exception left by the call is rethrown before ret is returned.
    bool ret = avdeccEntityModelPINVOKE.StreamInfoFlags_isEqual(swigCPtr, StreamInfoFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(StreamInfoFlags other) {
    bool ret = avdeccEntityModelPINVOKE.StreamInfoFlags_isDifferent(swigCPtr, StreamInfoFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamInfoFlags orEqual(StreamInfoFlags other) {
    // The returned wrapper does not own its pointer and is built before the pending-exception
    // check.
    StreamInfoFlags ret = new StreamInfoFlags(avdeccEntityModelPINVOKE.StreamInfoFlags_orEqual(swigCPtr, StreamInfoFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamInfoFlags andEqual(StreamInfoFlags other) {
    StreamInfoFlags ret = new StreamInfoFlags(avdeccEntityModelPINVOKE.StreamInfoFlags_andEqual(swigCPtr, StreamInfoFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.StreamInfoFlag at(ulong setPosition) {
    // The int from avdeccEntityModelPINVOKE is cast to StreamInfoFlag as is; nothing checks that
    // it is a defined member.
    return (la.avdecc.entity.StreamInfoFlag)avdeccEntityModelPINVOKE.StreamInfoFlags_at(swigCPtr, setPosition);
  }

  public ulong getBitSetPosition(la.avdecc.entity.StreamInfoFlag value) {
    return avdeccEntityModelPINVOKE.StreamInfoFlags_getBitSetPosition(swigCPtr, (int)value);
  }

  public static ulong getPosition(la.avdecc.entity.StreamInfoFlag value) {
    return avdeccEntityModelPINVOKE.StreamInfoFlags_getPosition((int)value);
  }

  public bool Equals(StreamInfoFlags other) {
    bool ret = avdeccEntityModelPINVOKE.StreamInfoFlags_Equals(swigCPtr, StreamInfoFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetched once when the type is initialized and kept for the life of the process.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.StreamInfoFlags_value_size_get();
}
