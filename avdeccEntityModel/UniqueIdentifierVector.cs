/*
 * Exposes a native vector of UniqueIdentifier objects as an enumerable with Add. Count and getitem
 * index into it through the avdecc library, and each element returned is a non-owning wrapper.
 * Dispose deletes the native vector only when this wrapper was built with cMemoryOwn true.
 */
using System;
using System.Runtime.InteropServices;

public class UniqueIdentifierVector : IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.UniqueIdentifier> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public UniqueIdentifierVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(UniqueIdentifierVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniqueIdentifierVector() {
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
          avdeccEntityModelPINVOKE.delete_UniqueIdentifierVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Casts the native int size and reads it again on every use; nothing is cached.
  /// </summary>
  public int Count {
    get {
      return (int)avdeccEntityModelPINVOKE.UniqueIdentifierVector_size(swigCPtr);
    }
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  /// <summary>
  /// Count is evaluated before every element, so the loop follows additions or removals made
  /// mid-enumeration.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<la.avdecc.UniqueIdentifier> GetEnumerator() {
    for (int i = 0; i < Count; ++i)
      yield return getitem(i);
  }

  /// <summary>
  /// Passes the element's handle; a pending native exception is rethrown after the call.
  /// </summary>
  public void Add(la.avdecc.UniqueIdentifier x) {
    avdeccEntityModelPINVOKE.UniqueIdentifierVector_Add(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(x));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership false means the returned wrapper's Dispose never calls a native delete.
  /// </summary>
  private la.avdecc.UniqueIdentifier getitem(int index) {
    la.avdecc.UniqueIdentifier ret = new la.avdecc.UniqueIdentifier(avdeccEntityModelPINVOKE.UniqueIdentifierVector_getitem(swigCPtr, index), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
