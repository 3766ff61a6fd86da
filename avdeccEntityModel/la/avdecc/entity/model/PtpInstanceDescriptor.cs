namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class PtpInstanceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PtpInstanceDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef with this keeps the wrapper alive while native code uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PtpInstanceDescriptor obj) {
    // Null yields a zero handle rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Allocates and owns a native object; Dispose frees it once.
  /// </summary>
  public PtpInstanceDescriptor() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_PtpInstanceDescriptor(), true) {
  }

  ~PtpInstanceDescriptor() {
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
          // Ownership is dropped before deleting, so the native object is never freed twice.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_PtpInstanceDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
