/// <summary>
/// Wraps a native set of TalkerCapability flags: the parameterless constructor allocates one this
/// wrapper owns, set and test forward a flag as its int value, and Dispose or the finalizer deletes
/// the native object only while swigCMemOwn is true.
/// </summary>
public class TalkerCapabilities : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TalkerCapabilities(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TalkerCapabilities obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(TalkerCapabilities obj) {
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

  ~TalkerCapabilities() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the zero-handle check, so the native delete happens at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_TalkerCapabilities(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native flag set and owns it, so disposing or finalizing this wrapper frees it.
  /// </summary>
  public TalkerCapabilities() : this(avdeccPINVOKE.new_TalkerCapabilities(), true) {
  }

  /// <summary>
  /// Returns a new wrapper with cMemoryOwn false over the pointer the native call returns, so
  /// disposing the result deletes nothing.
  /// </summary>
  public TalkerCapabilities set(la.avdecc.entity.TalkerCapability flag) {
    TalkerCapabilities ret = new TalkerCapabilities(avdeccPINVOKE.TalkerCapabilities_set(swigCPtr, (int)flag), false);
    return ret;
  }

  /// <summary>
  /// Queries the native set for the flag, passed as its int value.
  /// </summary>
  public bool test(la.avdecc.entity.TalkerCapability flag) {
    bool ret = avdeccPINVOKE.TalkerCapabilities_test(swigCPtr, (int)flag);
    return ret;
  }
}
