/// <summary>
/// Exposes a native vector of ushort values through a handle as a read-only, enumerable sequence
/// with Count and an int indexer. Each element read is a separate native call, and enumeration
/// re-reads Count on every step rather than taking a snapshot. Ownership, release and disposal
/// follow the same handle-and-flag rules as the other wrappers: only an owning instance deletes the
/// native vector.
/// </summary>
public class DescriptorVector : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<ushort> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DescriptorVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(DescriptorVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(DescriptorVector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~DescriptorVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_DescriptorVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public int Count {
    get {
      // The native size is converted to int by a cast.
      return (int)avdeccPINVOKE.DescriptorVector_size(swigCPtr);
    }
  }

  public ushort this[int index] {
    get {
      // A pending exception recorded by the native lookup is thrown here before any value is
      // returned.
      ushort ret = avdeccPINVOKE.DescriptorVector_getitem(swigCPtr, index);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public global::System.Collections.Generic.IEnumerator<ushort> GetEnumerator() {
    // Count is read again before each element, so with 3 items the loop makes 4 size calls and 3
    // getitem calls; a vector that shrinks during the walk ends the loop early.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}
