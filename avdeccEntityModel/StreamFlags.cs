/*
 * Wraps an unmanaged flag set reached through the swigCPtr handle. Its raw value is a ushort, and
 * its single bits are addressed by la.avdecc.entity.StreamFlag values. Each method passes swigCPtr
 * and its arguments to the matching avdeccEntityModelPINVOKE call, casting enum values to int on
 * the way in and back to the enum on the way out. Ownership is tracked by swigCMemOwn: only an
 * owning wrapper deletes the unmanaged object, at most once, from Dispose or the finalizer.
 * swigRelease hands that duty over to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class StreamFlags : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable while a platform
  /// invoke call that receives it is running; the handle is set to IntPtr.Zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the unmanaged object; Dispose clears it before calling
  /// delete_StreamFlags.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamFlags(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamFlags obj) {
    // A null wrapper maps to a zero handle instead of throwing, so methods that take another
    // StreamFlags pass null on as IntPtr.Zero.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamFlags obj) {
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

  ~StreamFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose and the finalizer; after the first run the handle is
    // zero, so later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper that does not own its pointer only drops the handle and leaves the object
        // alone.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_StreamFlags(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The object built here is owned, so it is deleted when this wrapper is disposed or finalized.
  /// </summary>
  public StreamFlags() : this(avdeccEntityModelPINVOKE.new_StreamFlags(), true) {
  }

  public void assign(ushort value) {
    avdeccEntityModelPINVOKE.StreamFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.StreamFlag flag) {
    return avdeccEntityModelPINVOKE.StreamFlags_test(swigCPtr, (int)flag);
  }

  /// <summary>
  /// set and reset wrap the returned pointer with cMemoryOwn false, so disposing the result never
  /// calls delete_StreamFlags.
  /// </summary>
  public StreamFlags set(la.avdecc.entity.StreamFlag flag) {
    return new StreamFlags(avdeccEntityModelPINVOKE.StreamFlags_set(swigCPtr, (int)flag), false);
  }

  public StreamFlags reset(la.avdecc.entity.StreamFlag flag) {
    return new StreamFlags(avdeccEntityModelPINVOKE.StreamFlags_reset(swigCPtr, (int)flag), false);
  }

  public void clear() {
    avdeccEntityModelPINVOKE.StreamFlags_clear(swigCPtr);
  }

  public bool empty() {
    return avdeccEntityModelPINVOKE.StreamFlags_empty(swigCPtr);
  }

  public ulong size() {
    return avdeccEntityModelPINVOKE.StreamFlags_size(swigCPtr);
  }

  public ulong count() {
    return avdeccEntityModelPINVOKE.StreamFlags_count(swigCPtr);
  }

  public ushort value() {
    return avdeccEntityModelPINVOKE.StreamFlags_value(swigCPtr);
  }

  public bool isEqual(StreamFlags other) {
    // If the call left a pending exception in avdeccEntityModelPINVOKE, it is rethrown here
    // instead of returning ret.
    bool ret = avdeccEntityModelPINVOKE.StreamFlags_isEqual(swigCPtr, StreamFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(StreamFlags other) {
    bool ret = avdeccEntityModelPINVOKE.StreamFlags_isDifferent(swigCPtr, StreamFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamFlags orEqual(StreamFlags other) {
    // The result wrapper is built before the pending-exception check and does not own its pointer.
    StreamFlags ret = new StreamFlags(avdeccEntityModelPINVOKE.StreamFlags_orEqual(swigCPtr, StreamFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamFlags andEqual(StreamFlags other) {
    StreamFlags ret = new StreamFlags(avdeccEntityModelPINVOKE.StreamFlags_andEqual(swigCPtr, StreamFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.StreamFlag at(ulong setPosition) {
    // The int that comes back is cast straight to StreamFlag, with no check that it names a
    // defined member.
    return (la.avdecc.entity.StreamFlag)avdeccEntityModelPINVOKE.StreamFlags_at(swigCPtr, setPosition);
  }

  public ulong getBitSetPosition(la.avdecc.entity.StreamFlag value) {
    return avdeccEntityModelPINVOKE.StreamFlags_getBitSetPosition(swigCPtr, (int)value);
  }

  public static ulong getPosition(la.avdecc.entity.StreamFlag value) {
    return avdeccEntityModelPINVOKE.StreamFlags_getPosition((int)value);
  }

  public bool Equals(StreamFlags other) {
    bool ret = avdeccEntityModelPINVOKE.StreamFlags_Equals(swigCPtr, StreamFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from avdeccEntityModelPINVOKE when the type is initialized, then fixed for the rest
  /// of the process.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.StreamFlags_value_size_get();
}
