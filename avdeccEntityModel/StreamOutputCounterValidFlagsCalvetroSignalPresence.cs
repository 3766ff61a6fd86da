/*
 * Wraps a native flag-set object behind a P/Invoke handle and forwards each operation to a
 * matching native function. The default constructor creates and owns a native instance. Wrappers
 * built from returned pointers, such as those from set, reset, orEqual and andEqual, do not own
 * it. Disposal, either explicit or through the finalizer, runs the same locked routine. That
 * routine deletes the object only when it is owned and then zeroes the handle. The comparison and
 * combination methods read a pending native error after each call and rethrow it as a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;

public class StreamOutputCounterValidFlagsCalvetroSignalPresence : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputCounterValidFlagsCalvetroSignalPresence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The handle records this wrapper as its owner object, which keeps the wrapper alive while the
    // handle is being passed to a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(StreamOutputCounterValidFlagsCalvetroSignalPresence obj) {
    // Returns a zero handle for null, so passing null as the other operand reaches the native
    // function as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(StreamOutputCounterValidFlagsCalvetroSignalPresence obj) {
    if (obj != null) {
      // Only an owning wrapper can give away its native object; anything else throws before any
      // state changes.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so the Dispose call below zeroes the handle without deleting
      // the object the caller is about to take.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StreamOutputCounterValidFlagsCalvetroSignalPresence() {
    // The finalizer passes false, but the body of Dispose(bool) does not branch on the flag, so
    // finalization also deletes an owned object.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so finalization is suppressed to avoid a second,
    // empty pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only forgets its pointer here; the object it points to is left
        // alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_StreamOutputCounterValidFlagsCalvetroSignalPresence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StreamOutputCounterValidFlagsCalvetroSignalPresence() : this(avdeccEntityModelPINVOKE.new_StreamOutputCounterValidFlagsCalvetroSignalPresence(), true) {
  }

  public void assign(uint value) {
    // Overwrites the whole set with the raw unsigned bits in one call.
    avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence flag) {
    // The enum is passed as its int value.
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_test(swigCPtr, (int)flag);
  }

  public StreamOutputCounterValidFlagsCalvetroSignalPresence set(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence flag) {
    // The result is a non-owning wrapper, so the caller may dispose it without affecting this set.
    return new StreamOutputCounterValidFlagsCalvetroSignalPresence(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_set(swigCPtr, (int)flag), false);
  }

  public StreamOutputCounterValidFlagsCalvetroSignalPresence reset(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence flag) {
    return new StreamOutputCounterValidFlagsCalvetroSignalPresence(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_reset(swigCPtr, (int)flag), false);
  }

  public void clear() {
    avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_clear(swigCPtr);
  }

  public bool empty() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_empty(swigCPtr);
  }

  public ulong size() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_size(swigCPtr);
  }

  public ulong count() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_count(swigCPtr);
  }

  /// <summary>
  /// Returns the raw bits, the counterpart of assign.
  /// </summary>
  public uint value() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_value(swigCPtr);
  }

  public bool isEqual(StreamOutputCounterValidFlagsCalvetroSignalPresence other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_isEqual(swigCPtr, StreamOutputCounterValidFlagsCalvetroSignalPresence.getCPtr(other));
    // The native call cannot throw across the boundary, so it records an error that this line
    // raises as a managed exception.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(StreamOutputCounterValidFlagsCalvetroSignalPresence other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_isDifferent(swigCPtr, StreamOutputCounterValidFlagsCalvetroSignalPresence.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamOutputCounterValidFlagsCalvetroSignalPresence orEqual(StreamOutputCounterValidFlagsCalvetroSignalPresence other) {
    StreamOutputCounterValidFlagsCalvetroSignalPresence ret = new StreamOutputCounterValidFlagsCalvetroSignalPresence(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_orEqual(swigCPtr, StreamOutputCounterValidFlagsCalvetroSignalPresence.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamOutputCounterValidFlagsCalvetroSignalPresence andEqual(StreamOutputCounterValidFlagsCalvetroSignalPresence other) {
    // The new wrapper is created before the pending check, so an exception discards it without any
    // native delete.
    StreamOutputCounterValidFlagsCalvetroSignalPresence ret = new StreamOutputCounterValidFlagsCalvetroSignalPresence(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_andEqual(swigCPtr, StreamOutputCounterValidFlagsCalvetroSignalPresence.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence at(ulong setPosition) {
    // The position is a ulong index. The native result is cast straight to the enum, so an int
    // with no named member still comes back as an enum value.
    return (la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence)avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_at(swigCPtr, setPosition);
  }

  public ulong getBitSetPosition(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence value) {
    // This instance method needs the handle, while getPosition below takes only the flag and is
    // static.
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_getBitSetPosition(swigCPtr, (int)value);
  }

  public static ulong getPosition(la.avdecc.entity.StreamOutputCounterValidFlagCalvetroSignalPresence value) {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_getPosition((int)value);
  }

  public bool Equals(StreamOutputCounterValidFlagsCalvetroSignalPresence other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_Equals(swigCPtr, StreamOutputCounterValidFlagsCalvetroSignalPresence.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Captured once during type initialization by a native getter and shared by all instances.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlagsCalvetroSignalPresence_value_size_get();
}
