/// <summary>
/// Exposes a native flag set to C# through a HandleRef. Each operation is a single call into
/// avdeccEntityModelPINVOKE that passes the handle and, for flags, the enum's int value. Wrappers
/// made by the parameterless constructor own their native object, but those returned by set, reset,
/// orEqual and andEqual do not. Explicit Dispose, the finalizer and swigRelease all end in
/// Dispose(bool), which frees only owned objects and leaves a zero handle. Calls that take a second
/// wrapper check for a pending native exception and rethrow it.
/// </summary>
public class StreamOutputCounterValidFlags17221 : global::System.IDisposable {

  /// <summary>
  /// Holds the native address together with this wrapper, and becomes a zero handle after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object (true) or only forgets it (false).
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamOutputCounterValidFlags17221(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamOutputCounterValidFlags17221 obj) {
    // Null becomes a zero handle rather than a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamOutputCounterValidFlags17221 obj) {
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

  ~StreamOutputCounterValidFlags17221() {
    // Finalizer path; it passes false, though Dispose(bool) does the same work either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so that two Dispose calls on one wrapper cannot both pass the zero check and delete
    // twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_StreamOutputCounterValidFlags17221(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so later method calls hand a zero handle to
        // native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owned, so this wrapper deletes the new native object when it is disposed or finalized.
  /// </summary>
  public StreamOutputCounterValidFlags17221() : this(avdeccEntityModelPINVOKE.new_StreamOutputCounterValidFlags17221(), true) {
  }

  public void assign(uint value) {
    avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.StreamOutputCounterValidFlag17221 flag) {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_test(swigCPtr, (int)flag);
  }

  /// <summary>
  /// The result wraps the returned pointer without ownership, so disposing it leaves the native
  /// memory alone.
  /// </summary>
  public StreamOutputCounterValidFlags17221 set(la.avdecc.entity.StreamOutputCounterValidFlag17221 flag) {
    return new StreamOutputCounterValidFlags17221(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_set(swigCPtr, (int)flag), false);
  }

  public StreamOutputCounterValidFlags17221 reset(la.avdecc.entity.StreamOutputCounterValidFlag17221 flag) {
    return new StreamOutputCounterValidFlags17221(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_reset(swigCPtr, (int)flag), false);
  }

  public void clear() {
    avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_clear(swigCPtr);
  }

  public bool empty() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_empty(swigCPtr);
  }

  public ulong size() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_size(swigCPtr);
  }

  public ulong count() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_count(swigCPtr);
  }

  public uint value() {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_value(swigCPtr);
  }

  public bool isEqual(StreamOutputCounterValidFlags17221 other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_isEqual(swigCPtr, StreamOutputCounterValidFlags17221.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(StreamOutputCounterValidFlags17221 other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_isDifferent(swigCPtr, StreamOutputCounterValidFlags17221.getCPtr(other));
    // Native code signals errors by leaving an exception pending. It is checked after the call and
    // thrown in place of the result.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamOutputCounterValidFlags17221 orEqual(StreamOutputCounterValidFlags17221 other) {
    StreamOutputCounterValidFlags17221 ret = new StreamOutputCounterValidFlags17221(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_orEqual(swigCPtr, StreamOutputCounterValidFlags17221.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StreamOutputCounterValidFlags17221 andEqual(StreamOutputCounterValidFlags17221 other) {
    // ret is created before the check, but as a non-owning wrapper, abandoning it when the
    // exception is thrown frees nothing.
    StreamOutputCounterValidFlags17221 ret = new StreamOutputCounterValidFlags17221(avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_andEqual(swigCPtr, StreamOutputCounterValidFlags17221.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.StreamOutputCounterValidFlag17221 at(ulong setPosition) {
    // Any int from native code is cast to the enum, since C# does not reject values outside the
    // defined members.
    return (la.avdecc.entity.StreamOutputCounterValidFlag17221)avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_at(swigCPtr, setPosition);
  }

  public ulong getBitSetPosition(la.avdecc.entity.StreamOutputCounterValidFlag17221 value) {
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_getBitSetPosition(swigCPtr, (int)value);
  }

  public static ulong getPosition(la.avdecc.entity.StreamOutputCounterValidFlag17221 value) {
    // Needs no instance, and only the flag's int value goes to native code.
    return avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_getPosition((int)value);
  }

  /// <summary>
  /// Overloads rather than overrides object.Equals, so Equals(object) and GetHashCode keep their
  /// reference-based defaults.
  /// </summary>
  public bool Equals(StreamOutputCounterValidFlags17221 other) {
    bool ret = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_Equals(swigCPtr, StreamOutputCounterValidFlags17221.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Initialized by one native call during type initialization, so all instances see the same
  /// value.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.StreamOutputCounterValidFlags17221_value_size_get();
}
