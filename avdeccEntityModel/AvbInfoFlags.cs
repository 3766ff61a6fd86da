/*
 * Wraps a native set of AVB info flags. From C# it can only be disposed or have a flag set.
 */
using System;
using System.Runtime.InteropServices;

public class AvbInfoFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInfoFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInfoFlags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AvbInfoFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_AvbInfoFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum is narrowed to byte for the native call, and the pointer that comes back is wrapped
  /// with ownership false, so disposing the result never deletes it. No pending native exception is
  /// checked here.
  /// </summary>
  public AvbInfoFlags set(la.avdecc.entity.AvbInfoFlag flag) {
    AvbInfoFlags ret = new AvbInfoFlags(avdeccEntityModelPINVOKE.AvbInfoFlags_set(swigCPtr, (byte)flag), false);
    return ret;
  }

}
