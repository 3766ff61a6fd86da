/*
 * Exposes a native sequence of ControlledEntity.CompatibilityChangedEvent values to managed code
 * as a read-only enumerable. Every read goes through avdeccControllerPINVOKE on the pointer held
 * in swigCPtr. Count asks for the native size, and enumeration fetches items one index at a time.
 * Dispose deletes the native sequence only when this wrapper owns it, and the finalizer does the
 * same if Dispose was never called.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The compatibility changes an entity went through, oldest first.
/// </summary>
public class CompatibilityChangedEvents : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.controller.ControlledEntity.CompatibilityChangedEvent> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CompatibilityChangedEvents(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CompatibilityChangedEvents obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompatibilityChangedEvents() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The owning flag is cleared before the native delete and the handle is zeroed after it. A
    // second Dispose, or the finalizer after Dispose, therefore finds a zero handle and does
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_CompatibilityChangedEvents(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public global::System.Collections.Generic.IEnumerator<la.avdecc.controller.ControlledEntity.CompatibilityChangedEvent> GetEnumerator() {
    // Because this is an iterator, Count is read on the first MoveNext rather than at the
    // GetEnumerator call. With a size of 3 it then yields getitem(0), getitem(1) and getitem(2).
    int count = Count;
    for (int i = 0; i < count; i++) {
      yield return getitem(i);
    }
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  private uint size() {
    uint ret = avdeccControllerPINVOKE.CompatibilityChangedEvents_size(swigCPtr);
    return ret;
  }

  private la.avdecc.controller.ControlledEntity.CompatibilityChangedEvent getitem(int index) {
    la.avdecc.controller.ControlledEntity.CompatibilityChangedEvent ret = new la.avdecc.controller.ControlledEntity.CompatibilityChangedEvent(avdeccControllerPINVOKE.CompatibilityChangedEvents_getitem(swigCPtr, index), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
