/// <summary>
/// Wraps a native flags object held behind a HandleRef, and forwards each query and update to an
/// avdeccEntityModelPINVOKE function that takes the handle as its first argument. Ownership is
/// tracked by swigCMemOwn. The parameterless constructor creates a native object that this wrapper
/// owns, while set, reset, orEqual and andEqual wrap returned pointers without owning them.
/// Dispose, the finalizer and swigRelease all go through Dispose(bool), which deletes the native
/// object only when it is owned and then zeroes the handle.
/// </summary>
public class StreamInputCounterValidFlags : global::System.IDisposable {

  /// <summary>
  /// The native pointer is paired with this wrapper so the wrapper stays reachable during a PInvoke
  /// call. After disposal it is IntPtr.Zero, and later native calls then receive a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. It is false for wrappers of
  /// pointers owned elsewhere, which disposal only detaches.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamInputCounterValidFlags(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamInputCounterValidFlags obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamInputCounterValidFlags obj) {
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

  ~StreamInputCounterValidFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer is no longer needed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls on the same wrapper, and the zero check makes repeats
    // no-ops. For example, a second Dispose finds a zero handle and deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so this wrapper deletes the object at most once.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_StreamInputCounterValidFlags(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns and will delete on disposal.
  /// </summary>
  public StreamInputCounterValidFlags() : this(avdeccEntityModelPINVOKE.new_StreamInputCounterValidFlags(), true) {
  }

  public void assign(uint value) {
    avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_assign(swigCPtr, value);
  }

  /// <summary>
  /// The enum is passed to native code as its int value.
  /// </summary>
  public bool test(la.avdecc.entity.StreamInputCounterValidFlag flag) {
    return avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_test(swigCPtr, (int)flag);
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer that native code returns, so disposing the
  /// result frees nothing.
  /// </summary>
  public StreamInputCounterValidFlags set(la.avdecc.entity.StreamInputCounterValidFlag flag) {
    return new StreamInputCounterValidFlags(avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_set(swigCPtr, (int)flag), false);
  }

  public StreamInputCounterValidFlags reset(la.avdecc.entity.StreamInputCounterValidFlag flag) {
    return new StreamInputCounterValidFlags(avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_reset(swigCPtr, (int)flag), false);
  }

  public void clear() {
    avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_clear(swigCPtr);
  }

  public bool empty() {
    return avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_empty(swigCPtr);
  }

  public ulong size() {
    return avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_size(swigCPtr);
  }

  public ulong count() {
    return avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_count(swigCPtr);
  }

  public uint value() {
    return avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_value(swigCPtr);
  }

  public bool isEqual(StreamInputCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_isEqual(swigCPtr, StreamInputCounterValidFlags.getCPtr(other));
    // The native call may record an exception instead of failing directly. It is rethrown here and
    // ret is discarded.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(StreamInputCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_isDifferent(swigCPtr, StreamInputCounterValidFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamInputCounterValidFlags orEqual(StreamInputCounterValidFlags other) {
    // The result is built before the pending-exception check. If that exception is thrown, the
    // result is dropped, which frees nothing since it owns no memory.
    StreamInputCounterValidFlags ret = new StreamInputCounterValidFlags(avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_orEqual(swigCPtr, StreamInputCounterValidFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamInputCounterValidFlags andEqual(StreamInputCounterValidFlags other) {
    StreamInputCounterValidFlags ret = new StreamInputCounterValidFlags(avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_andEqual(swigCPtr, StreamInputCounterValidFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.StreamInputCounterValidFlag at(ulong setPosition) {
    // The native int is cast back to the enum without checking that it names a defined member.
    return (la.avdecc.entity.StreamInputCounterValidFlag)avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_at(swigCPtr, setPosition);
  }

  public ulong getBitSetPosition(la.avdecc.entity.StreamInputCounterValidFlag value) {
    return avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_getBitSetPosition(swigCPtr, (int)value);
  }

  /// <summary>
  /// Static, so it passes no instance handle and needs no native object.
  /// </summary>
  public static ulong getPosition(la.avdecc.entity.StreamInputCounterValidFlag value) {
    return avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_getPosition((int)value);
  }

  /// <summary>
  /// This is an overload taking this type, not an override of object.Equals, so comparisons through
  /// object still use reference equality.
  /// </summary>
  public bool Equals(StreamInputCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_Equals(swigCPtr, StreamInputCounterValidFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code once, when the type is initialized, and shared by all instances.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.StreamInputCounterValidFlags_value_size_get();
}
