/*
 * Holds a handle to a native clock source descriptor, created by the default constructor or
 * adopted from a pointer. Dispose and the finalizer delete it only when the wrapper owns it, and
 * then clear the handle.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class ClockSourceDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the descriptor and never deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockSourceDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockSourceDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public ClockSourceDescriptor() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_ClockSourceDescriptor(), true) {
  }

  ~ClockSourceDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is checked and cleared under the lock, so the finalizer and Dispose cannot
        // both delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_ClockSourceDescriptor(swigCPtr);
        }
        // A cleared handle makes any later Dispose return at once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
