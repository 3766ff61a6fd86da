/*
 * Holds a handle to a native protocol interface and deletes it through the native delete entry
 * point only when owned. The nested Type enum gives the protocol kinds as bit values.
 */
namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;

public class ProtocolInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ProtocolInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProtocolInterface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is checked and cleared under a lock. A second call, or the finalizer after Dispose,
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_protocol_ProtocolInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are distinct bits: PROTOCOL_OFFLINE is 1, PROTOCOL_ETH is 2, and both together would be
  /// 3.
  /// </summary>
  public enum Type {
    PROTOCOL_OFFLINE = 1 << 0,
    PROTOCOL_ETH = 1 << 1
  }

}

}
