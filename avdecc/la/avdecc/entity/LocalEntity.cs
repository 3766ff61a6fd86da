/*
 * Managed handle for a native local entity, plus the status enums its command results use. The
 * wrapper holds the native pointer and an ownership flag: Dispose or the finalizer deletes the
 * native object only when owned, and swigRelease passes the pointer to a new owner. Each
 * statusToString overload sends its status as an int and returns the native text.
 */
namespace la.avdecc.entity {

public class LocalEntity : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LocalEntity obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LocalEntity obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped first, so the Dispose below only clears the handle and the native
      // object lives on.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~LocalEntity() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises Dispose calls on one instance.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_LocalEntity(swigCPtr);
        }
        // A zero handle turns any later Dispose into a no-op.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static string statusToString(la.avdecc.entity.LocalEntity.AaCommandStatus status) {
    // The status crosses as its int value, for example InternalError as 999.
    string ret = avdeccPINVOKE.talvoto_entity_LocalEntity_statusToString__SWIG_0((int)status);
    return ret;
  }

  public static string statusToString(la.avdecc.entity.LocalEntity.MvuCommandStatus status) {
    string ret = avdeccPINVOKE.talvoto_entity_LocalEntity_statusToString__SWIG_1((int)status);
    return ret;
  }

  public static string statusToString(la.avdecc.entity.LocalEntity.GalrilorCommandStatus status) {
    string ret = avdeccPINVOKE.talvoto_entity_LocalEntity_statusToString__SWIG_2((int)status);
    return ret;
  }

  public enum GalrilorCommandStatus {
    Success = 0,
    NotImplemented = 1,
    LockedByOther = 3,
    NotSupported = 11,
    StreamIsRunning = 12,
    InternalError = 999
  }

  public enum MvuCommandStatus {
    Success = 0,
    NotImplemented = 1,
    Locked = 3
  }

  public enum AaCommandStatus {
    Success = 0,
    NotImplemented = 1,
    InternalError = 999
  }

  public enum ControlStatus {
    Success = 0,
    NotSupported = 31
  }
}

}
