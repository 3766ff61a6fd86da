/*
 * Wraps a native record of an AVB interface's fixed descriptor data: a localized description
 * reference, interface flags and a port number. Every property reads or writes through
 * avdeccPINVOKE using the stored handle. Object-valued fields come back as new non-owning
 * wrappers, or null for a zero pointer, and the port number passes through as a plain 16-bit
 * value. Lifetime follows swigCMemOwn, and Dispose(bool) deletes the native object only when that
 * flag is set.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class AvbInterfaceNodeStaticModel : IDisposable {
  /// <summary>
  /// Handle to the native static model. HandleRef keeps this wrapper reachable for the duration of
  /// each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object. Wrappers created by property getters
  /// elsewhere pass false here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer as is with no copy. Passing true makes this wrapper the one responsible for
  /// deleting it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceNodeStaticModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInterfaceNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. A non-owning wrapper throws ApplicationException, null
  /// gives a zero handle, and otherwise the handle is captured before Dispose zeroes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AvbInterfaceNodeStaticModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~AvbInterfaceNodeStaticModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when the handle is nonzero and owned. The flag is cleared first and the handle is
  /// zeroed afterwards, so a second call finds nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AvbInterfaceNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeStaticModel_localizedDescription_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    }
  }

  /// <summary>
  /// interfaceFlags is read as a new wrapper that does not own its memory. Writing a null value
  /// passes a zero handle to the native setter.
  /// </summary>
  public global::AvbInterfaceFlags interfaceFlags {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeStaticModel_interfaceFlags_set(swigCPtr, global::AvbInterfaceFlags.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeStaticModel_interfaceFlags_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new global::AvbInterfaceFlags(cPtr, false);
    }
  }

  /// <summary>
  /// portNumber passes through unchecked in both directions, so any 16-bit value from 0 to 65535 is
  /// accepted.
  /// </summary>
  public ushort portNumber {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeStaticModel_portNumber_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeStaticModel_portNumber_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native static model. It must be disposed, released or finalized to
  /// free that memory.
  /// </summary>
  public AvbInterfaceNodeStaticModel() : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceNodeStaticModel__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other into a new owned native object, then rethrows any exception recorded during the
  /// native copy.
  /// </summary>
  public AvbInterfaceNodeStaticModel(AvbInterfaceNodeStaticModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceNodeStaticModel__SWIG_1(AvbInterfaceNodeStaticModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
