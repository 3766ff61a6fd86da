/*
 * Holds a handle to a native control value unit object and nests the Unit enum over byte. Dispose
 * and the finalizer delete the object only if it is owned, and then zero the handle.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class ControlValueUnit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ControlValueUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ControlValueUnit() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The delete happens only while owned, and ownership is cleared first.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_ControlValueUnit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Unit carries byte values.
  /// </summary>
  public enum Unit : byte {
  }

}

}
