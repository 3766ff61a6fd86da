/*
 * Presents a native byte array as an enumerable of bytes. Count and the indexer each call into the
 * avdecc library, and every indexer access rethrows any exception the native side left pending.
 * Instances made by the public constructors own their native object and delete it once, on Dispose
 * or on finalization.
 */
using System;
using System.Runtime.InteropServices;

public class MacAddress : IDisposable, global::System.Collections.Generic.IEnumerable<byte> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MacAddress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MacAddress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MacAddress() {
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
          avdeccEntityModelPINVOKE.delete_MacAddress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Wraps a freshly created native object with ownership true, so Dispose deletes it.
  /// </summary>
  public MacAddress() : this(avdeccEntityModelPINVOKE.new_MacAddress__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native object of other; a null other reaches the native side as a zero handle, and
  /// a pending native exception is rethrown.
  /// </summary>
  public MacAddress(MacAddress other) : this(avdeccEntityModelPINVOKE.new_MacAddress__SWIG_1(MacAddress.getCPtr(other)), true) {
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starts from the default native object and writes the collection's bytes from index 0 through
  /// the indexer. A write that leaves a native exception pending throws, with the earlier bytes
  /// already stored.
  /// </summary>
  public MacAddress(global::System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    int index = 0;
    foreach (byte b in c)
      this[index++] = b;
  }

  public int Count {
    get {
      return (int)avdeccEntityModelPINVOKE.MacAddress_size(swigCPtr);
    }
  }

  public byte this[int index] {
    get {
      byte ret = avdeccEntityModelPINVOKE.MacAddress_getitem(swigCPtr, index);
      if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    set {
      avdeccEntityModelPINVOKE.MacAddress_setitem(swigCPtr, index, value);
      if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Re-reads Count on every step, so each element costs two native calls: one for the size and one
  /// for the byte.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<byte> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}
