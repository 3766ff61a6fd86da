/*
 * Managed handle for a native channel mapping made of three ushort values: stream index, stream
 * channel and cluster index. Each property reads or writes the native object directly through
 * P/Invoke, so nothing is cached on the managed side. Ownership and disposal follow the same rule
 * as the other wrappers: the native record is deleted only when owned, and the handle is zeroed
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace la.atdeccAutomation {

public class ChannelMapping : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record; it is false for mappings wrapped from native
  /// callbacks without ownership.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ChannelMapping(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ChannelMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ChannelMapping obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ChannelMapping() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the delete to at most once, and zeroing the handle makes repeated Dispose a
    // no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_la_atdeccAutomation_ChannelMapping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Writes go straight to the native record and reads fetch its current value; valid values are 0
  /// to 65535.
  /// </summary>
  public ushort streamIndex {
    set {
      atdeccAutomationPINVOKE.la_atdeccAutomation_ChannelMapping_streamIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = atdeccAutomationPINVOKE.la_atdeccAutomation_ChannelMapping_streamIndex_get(swigCPtr);
      return ret;
    } 
  }

  public ushort streamChannel {
    set {
      atdeccAutomationPINVOKE.la_atdeccAutomation_ChannelMapping_streamChannel_set(swigCPtr, value);
    } 
    get {
      ushort ret = atdeccAutomationPINVOKE.la_atdeccAutomation_ChannelMapping_streamChannel_get(swigCPtr);
      return ret;
    } 
  }

  public ushort clusterIndex {
    set {
      atdeccAutomationPINVOKE.la_atdeccAutomation_ChannelMapping_clusterIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = atdeccAutomationPINVOKE.la_atdeccAutomation_ChannelMapping_clusterIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record that this wrapper owns and deletes when disposed.
  /// </summary>
  public ChannelMapping() : this(atdeccAutomationPINVOKE.new_la_atdeccAutomation_ChannelMapping(), true) {
  }

}

}
