/*
 * Wraps a native flag set indexed by ProtocolInterface.Type values. The swigCMemOwn flag decides
 * whether Dispose or the finalizer deletes the native object, and swigRelease gives up ownership
 * without deleting. Each query or update passes the native handle to an avdeccPINVOKE call, with
 * the enum cast to int. set, reset, orEqual and andEqual return a new non-owning wrapper around
 * the pointer the native call returns. The calls that take another set rethrow any exception the
 * native side leaves pending.
 */
using System;
using System.Runtime.InteropServices;

public class SupportedProtocolInterfaceTypes : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native set; it is cleared before the delete call so the
  /// delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SupportedProtocolInterfaceTypes(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SupportedProtocolInterfaceTypes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owned wrapper. Otherwise it clears the flag so Dispose only zeroes the
  /// handle, and returns the original handle for the caller to own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(SupportedProtocolInterfaceTypes obj)
  {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
        return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SupportedProtocolInterfaceTypes() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make any disposal after the first a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_SupportedProtocolInterfaceTypes(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native set owned by this wrapper.
  /// </summary>
  public SupportedProtocolInterfaceTypes() : this(avdeccPINVOKE.new_SupportedProtocolInterfaceTypes(), true) {
  }

  /// <summary>
  /// Replaces the whole set with a raw 32-bit value.
  /// </summary>
  public void assign(uint value) {
    avdeccPINVOKE.SupportedProtocolInterfaceTypes_assign(swigCPtr, value);
  }

  /// <summary>
  /// The flag reaches native code as its int value.
  /// </summary>
  public bool test(la.avdecc.protocol.ProtocolInterface.Type flag) {
    bool ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_test(swigCPtr, (int)flag);
    return ret;
  }

  /// <summary>
  /// The result wraps the returned pointer without ownership, so disposing it frees nothing.
  /// </summary>
  public SupportedProtocolInterfaceTypes set(la.avdecc.protocol.ProtocolInterface.Type flag) {
    SupportedProtocolInterfaceTypes ret = new SupportedProtocolInterfaceTypes(avdeccPINVOKE.SupportedProtocolInterfaceTypes_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public SupportedProtocolInterfaceTypes reset(la.avdecc.protocol.ProtocolInterface.Type flag) {
    SupportedProtocolInterfaceTypes ret = new SupportedProtocolInterfaceTypes(avdeccPINVOKE.SupportedProtocolInterfaceTypes_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccPINVOKE.SupportedProtocolInterfaceTypes_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_size(swigCPtr);
    return ret;
  }

  public ulong count() {
    ulong ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_count(swigCPtr);
    return ret;
  }

  public uint value() {
    uint ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_value(swigCPtr);
    return ret;
  }

  /// <summary>
  /// other's handle is zero when other is null, and a pending native exception is rethrown before
  /// the result is returned.
  /// </summary>
  public bool isEqual(SupportedProtocolInterfaceTypes other) {
    bool ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_isEqual(swigCPtr, SupportedProtocolInterfaceTypes.getCPtr(other));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(SupportedProtocolInterfaceTypes other) {
    bool ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_isDifferent(swigCPtr, SupportedProtocolInterfaceTypes.getCPtr(other));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines with other through the native call and wraps the returned pointer without ownership,
  /// after the pending-exception check.
  /// </summary>
  public SupportedProtocolInterfaceTypes orEqual(SupportedProtocolInterfaceTypes other) {
    SupportedProtocolInterfaceTypes ret = new SupportedProtocolInterfaceTypes(avdeccPINVOKE.SupportedProtocolInterfaceTypes_orEqual(swigCPtr, SupportedProtocolInterfaceTypes.getCPtr(other)), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SupportedProtocolInterfaceTypes andEqual(SupportedProtocolInterfaceTypes other) {
    SupportedProtocolInterfaceTypes ret = new SupportedProtocolInterfaceTypes(avdeccPINVOKE.SupportedProtocolInterfaceTypes_andEqual(swigCPtr, SupportedProtocolInterfaceTypes.getCPtr(other)), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is cast straight to the enum, so a value with no named member comes back as
  /// a bare number.
  /// </summary>
  public la.avdecc.protocol.ProtocolInterface.Type at(ulong setPosition) {
    la.avdecc.protocol.ProtocolInterface.Type ret = (la.avdecc.protocol.ProtocolInterface.Type)avdeccPINVOKE.SupportedProtocolInterfaceTypes_at(swigCPtr, setPosition);
    return ret;
  }

  public ulong getBitSetPosition(la.avdecc.protocol.ProtocolInterface.Type value) {
    ulong ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  /// <summary>
  /// Static: needs only the enum value, with no native set instance.
  /// </summary>
  public static ulong getPosition(la.avdecc.protocol.ProtocolInterface.Type value) {
    ulong ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_getPosition((int)value);
    return ret;
  }

  /// <summary>
  /// A typed overload only; object.Equals and GetHashCode are not overridden in this class.
  /// </summary>
  public bool Equals(SupportedProtocolInterfaceTypes other) {
    bool ret = avdeccPINVOKE.SupportedProtocolInterfaceTypes_Equals(swigCPtr, SupportedProtocolInterfaceTypes.getCPtr(other));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetched once from native code when the type is initialized.
  /// </summary>
  public readonly static ulong value_size = avdeccPINVOKE.SupportedProtocolInterfaceTypes_value_size_get();
}
