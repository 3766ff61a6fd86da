/*
 * Wraps a native set of ControlledEntity.CompatibilityFlag values and passes each flag to the
 * native side as its int value.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Set of ControlledEntity.CompatibilityFlag values of an entity.
/// </summary>
public class CompatibilityFlags : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CompatibilityFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CompatibilityFlags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompatibilityFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only a wrapper created as owner deletes the native set. One made with cMemoryOwn false, such
  /// as the result of set, just drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_CompatibilityFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool test(la.avdecc.controller.ControlledEntity.CompatibilityFlag flag) {
    bool ret = avdeccControllerPINVOKE.CompatibilityFlags_test(swigCPtr, (int)flag);
    return ret;
  }

  /// <summary>
  /// The pointer returned by the native call is wrapped without ownership, so disposing the result
  /// never deletes native memory. Calls can be chained as flags.set(a).set(b).
  /// </summary>
  public CompatibilityFlags set(la.avdecc.controller.ControlledEntity.CompatibilityFlag flag) {
    CompatibilityFlags ret = new CompatibilityFlags(avdeccControllerPINVOKE.CompatibilityFlags_set(swigCPtr, (int)flag), false);
    return ret;
  }
}
