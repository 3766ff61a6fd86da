/*
 * Holds a handle to a native clock domain descriptor, created by the default constructor or
 * adopted from a pointer. Dispose and the finalizer delete it only when owned, and then zero the
 * handle, so later disposal does nothing.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class ClockDomainDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposal deletes the native descriptor.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockDomainDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockDomainDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public ClockDomainDescriptor() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_ClockDomainDescriptor(), true) {
  }

  ~ClockDomainDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or never had an object, so there is
      // nothing to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_ClockDomainDescriptor(swigCPtr);
        }
        // The handle is zeroed even when not owned, so this wrapper no longer refers to the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
