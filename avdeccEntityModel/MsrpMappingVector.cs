/*
 * Exposes a native vector of MsrpMapping objects as an enumerable that can be appended to. Count
 * and getitem reach into it by index through the avdecc library, and Add passes the element's
 * handle to the native side. The wrapper deletes its native vector only when it was built with
 * cMemoryOwn true.
 */
using System;
using System.Runtime.InteropServices;

public class MsrpMappingVector : IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.entity.model.MsrpMapping> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MsrpMappingVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MsrpMappingVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MsrpMappingVector() {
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
          avdeccEntityModelPINVOKE.delete_MsrpMappingVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int Count {
    get {
      return (int)avdeccEntityModelPINVOKE.MsrpMappingVector_size(swigCPtr);
    }
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  /// <summary>
  /// Count is evaluated before every element, so elements added during enumeration are reached as
  /// well.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<la.avdecc.entity.model.MsrpMapping> GetEnumerator() {
    for (int i = 0; i < Count; ++i)
      yield return getitem(i);
  }

  /// <summary>
  /// Passes the element through its handle, so a null x reaches the native side as a zero handle; a
  /// pending native exception is rethrown.
  /// </summary>
  public void Add(la.avdecc.entity.model.MsrpMapping x) {
    avdeccEntityModelPINVOKE.MsrpMappingVector_Add(swigCPtr, la.avdecc.entity.model.MsrpMapping.getCPtr(x));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, so disposing the returned MsrpMapping never
  /// deletes the native element.
  /// </summary>
  private la.avdecc.entity.model.MsrpMapping getitem(int index) {
    la.avdecc.entity.model.MsrpMapping ret = new la.avdecc.entity.model.MsrpMapping(avdeccEntityModelPINVOKE.MsrpMappingVector_getitem(swigCPtr, index), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
