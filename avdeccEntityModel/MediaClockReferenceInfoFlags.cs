/// <summary>
/// Wraps a native set of MediaClockReferenceInfoFlag values and forwards each operation through
/// avdeccEntityModelPINVOKE to the native object behind swigCPtr. Whether disposal deletes that
/// object depends on swigCMemOwn. Instances built by the public constructor own their object. The
/// wrappers returned by set, reset, orEqual and andEqual never own the pointer they hold. Explicit
/// Dispose and the finalizer both end in Dispose(bool). Comparison and combining methods rethrow
/// any exception the native call left pending.
/// </summary>
public class MediaClockReferenceInfoFlags : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. It is cleared on
  /// release or dispose, so the delete can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MediaClockReferenceInfoFlags(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MediaClockReferenceInfoFlags obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(MediaClockReferenceInfoFlags obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called. It deletes the native object if this wrapper still
  /// owns it.
  /// </summary>
  ~MediaClockReferenceInfoFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit cleanup the finalizer has nothing left to do, so it is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper, so the native delete cannot run
    // twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeated call takes the non-owning path.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_MediaClockReferenceInfoFlags(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, which makes any later Dispose a no-op.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native set that this wrapper owns and deletes on disposal.
  /// </summary>
  public MediaClockReferenceInfoFlags() : this(avdeccEntityModelPINVOKE.new_MediaClockReferenceInfoFlags(), true) {
     }

  /// <summary>
  /// Replaces the native set's contents with the raw byte value.
  /// </summary>
  public void assign(byte value) {
    avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.MediaClockReferenceInfoFlag flag) {
    bool ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_test(swigCPtr, (int)flag);
    return ret;
  }

  public MediaClockReferenceInfoFlags set(la.avdecc.entity.MediaClockReferenceInfoFlag flag) {
    // The result does not own its pointer, so disposing it never deletes the native object behind
    // it.
    MediaClockReferenceInfoFlags ret = new MediaClockReferenceInfoFlags(avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public MediaClockReferenceInfoFlags reset(la.avdecc.entity.MediaClockReferenceInfoFlag flag) {
    MediaClockReferenceInfoFlags ret = new MediaClockReferenceInfoFlags(avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_size(swigCPtr);
    return ret;
  }

  public ulong count() {
    ulong ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_count(swigCPtr);
    return ret;
  }

  public byte value() {
    byte ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_value(swigCPtr);
    return ret;
  }

  public bool isEqual(MediaClockReferenceInfoFlags other) {
    bool ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_isEqual(swigCPtr, MediaClockReferenceInfoFlags.getCPtr(other));
    // The native side records an exception instead of throwing across the interop boundary. This
    // check rethrows it here.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(MediaClockReferenceInfoFlags other) {
    bool ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_isDifferent(swigCPtr, MediaClockReferenceInfoFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MediaClockReferenceInfoFlags orEqual(MediaClockReferenceInfoFlags other) {
    // The returned wrapper is non-owning, like the one from set. The pending-exception check runs
    // only after the wrapper has been built.
    MediaClockReferenceInfoFlags ret = new MediaClockReferenceInfoFlags(avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_orEqual(swigCPtr, MediaClockReferenceInfoFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MediaClockReferenceInfoFlags andEqual(MediaClockReferenceInfoFlags other) {
    MediaClockReferenceInfoFlags ret = new MediaClockReferenceInfoFlags(avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_andEqual(swigCPtr, MediaClockReferenceInfoFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.MediaClockReferenceInfoFlag at(ulong setPosition) {
    // The native int result is cast back to the enum.
    la.avdecc.entity.MediaClockReferenceInfoFlag ret = (la.avdecc.entity.MediaClockReferenceInfoFlag)avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_at(swigCPtr, setPosition);
    return ret;
  }

  public ulong getBitSetPosition(la.avdecc.entity.MediaClockReferenceInfoFlag value) {
    ulong ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  public static ulong getPosition(la.avdecc.entity.MediaClockReferenceInfoFlag value) {
    // Static, so it needs no instance or native pointer.
    ulong ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_getPosition((int)value);
    return ret;
  }

  public bool Equals(MediaClockReferenceInfoFlags other) {
    // Uses the same native comparison path as isEqual. A null other is passed as a zero handle.
    bool ret = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_Equals(swigCPtr, MediaClockReferenceInfoFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code once, when the class is first initialized.
  /// </summary>
  public static readonly ulong value_size = avdeccEntityModelPINVOKE.MediaClockReferenceInfoFlags_value_size_get();
}
