/// <summary>
/// Wraps a native set of BindStreamFlag values reached through P/Invoke calls on
/// avdeccEntityModelPINVOKE. It stores the native pointer in a HandleRef, along with a flag that
/// says whether this wrapper owns that memory. The public parameterless constructor creates a
/// native object and owns it. set, reset, orEqual and andEqual wrap the pointer the native call
/// returns and mark it non-owning, so disposing those results never deletes native memory. Dispose
/// and the finalizer both go through Dispose(bool), which deletes the native object only when it is
/// owned and then zeroes the handle.
/// </summary>
public class BindStreamFlags : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public BindStreamFlags(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether Dispose(bool) will call the native delete for this pointer.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BindStreamFlags obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the managed call throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(BindStreamFlags obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer over; releasing a borrowed one throws.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete, so the
      // returned pointer stays live for the caller while this wrapper is left with a zero handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~BindStreamFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent disposal, so the ownership check and the
    // delete run together and the native delete happens at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_BindStreamFlags(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so a second Dispose or the finalizer
        // finds zero and does nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public BindStreamFlags() : this(avdeccEntityModelPINVOKE.new_BindStreamFlags(), true) {
  }

  public void assign(ushort value) {
    avdeccEntityModelPINVOKE.BindStreamFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.BindStreamFlag flag) {
    bool ret = avdeccEntityModelPINVOKE.BindStreamFlags_test(swigCPtr, (int)flag);
    return ret;
  }

  public BindStreamFlags set(la.avdecc.entity.BindStreamFlag flag) {
    // The result is built with cMemoryOwn false, so disposing it leaves the native memory alone.
    BindStreamFlags ret = new BindStreamFlags(avdeccEntityModelPINVOKE.BindStreamFlags_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public BindStreamFlags reset(la.avdecc.entity.BindStreamFlag flag) {
    BindStreamFlags ret = new BindStreamFlags(avdeccEntityModelPINVOKE.BindStreamFlags_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccEntityModelPINVOKE.BindStreamFlags_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccEntityModelPINVOKE.BindStreamFlags_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.BindStreamFlags_size(swigCPtr);
    return ret;
  }

  public ulong count() {
    ulong ret = avdeccEntityModelPINVOKE.BindStreamFlags_count(swigCPtr);
    return ret;
  }

  public ushort value() {
    ushort ret = avdeccEntityModelPINVOKE.BindStreamFlags_value(swigCPtr);
    return ret;
  }

  public bool isEqual(BindStreamFlags other) {
    bool ret = avdeccEntityModelPINVOKE.BindStreamFlags_isEqual(swigCPtr, BindStreamFlags.getCPtr(other));
    // The native call can record an exception instead of throwing across the boundary; it is
    // checked right after the call and rethrown here.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(BindStreamFlags other) {
    bool ret = avdeccEntityModelPINVOKE.BindStreamFlags_isDifferent(swigCPtr, BindStreamFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BindStreamFlags orEqual(BindStreamFlags other) {
    // Like set, this wraps the returned pointer without ownership, and checks for a pending native
    // exception before returning the wrapper.
    BindStreamFlags ret = new BindStreamFlags(avdeccEntityModelPINVOKE.BindStreamFlags_orEqual(swigCPtr, BindStreamFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BindStreamFlags andEqual(BindStreamFlags other) {
    BindStreamFlags ret = new BindStreamFlags(avdeccEntityModelPINVOKE.BindStreamFlags_andEqual(swigCPtr, BindStreamFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.BindStreamFlag at(ulong setPosition) {
    // The native result comes back as a number and is cast back to the enum.
    la.avdecc.entity.BindStreamFlag ret = (la.avdecc.entity.BindStreamFlag)avdeccEntityModelPINVOKE.BindStreamFlags_at(swigCPtr, setPosition);
    return ret;
  }

  public ulong getBitSetPosition(la.avdecc.entity.BindStreamFlag value) {
    ulong ret = avdeccEntityModelPINVOKE.BindStreamFlags_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  public static ulong getPosition(la.avdecc.entity.BindStreamFlag value) {
    // Static, so it needs no instance and passes only the flag's integer value.
    ulong ret = avdeccEntityModelPINVOKE.BindStreamFlags_getPosition((int)value);
    return ret;
  }

  public bool Equals(BindStreamFlags other) {
    bool ret = avdeccEntityModelPINVOKE.BindStreamFlags_Equals(swigCPtr, BindStreamFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from the native side when the type is initialised.
  /// </summary>
  public readonly static ulong value_size = avdeccEntityModelPINVOKE.BindStreamFlags_value_size_get();
}
