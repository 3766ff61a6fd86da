/// <summary>
/// Wraps a native sequence of IPAddressInfo values, reached through the handle in swigCPtr, as a
/// .NET enumerable. Count and every element are read through avdeccPINVOKE calls at the moment they
/// are asked for, not from a managed copy. swigCMemOwn decides whether Dispose or the finalizer
/// deletes the native sequence, and swigRelease hands that ownership to the caller.
/// </summary>
public class IPAddressInfos : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<la.networkInterface.IPAddressInfo> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public IPAddressInfos(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IPAddressInfos obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(IPAddressInfos obj) {
    if (obj != null) {
      // A wrapper that does not own the native sequence has no ownership to pass on, so the call
      // fails rather than returning a handle.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose only zeroes the handle; the native
      // object is not deleted and the returned ptr stays usable.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~IPAddressInfos() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a disposed or released wrapper, so repeated calls do nothing, and the
      // lock stops two concurrent calls from both deleting.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_IPAddressInfos(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public int Count {
    get {
      return (int)avdeccPINVOKE.IPAddressInfos_size(swigCPtr);
    }
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public global::System.Collections.Generic.IEnumerator<la.networkInterface.IPAddressInfo> GetEnumerator() {
    // Count is a native call re-read on every step, so the loop bound follows the native size at
    // each iteration.
    for (int i = 0; i < Count; ++i)
      yield return getitem(i);
  }

  private la.networkInterface.IPAddressInfo getitem(int index) {
    // Passing false creates the element wrapper without memory ownership; any native exception
    // left pending by the call is thrown on the next line.
    la.networkInterface.IPAddressInfo ret = new la.networkInterface.IPAddressInfo(avdeccPINVOKE.IPAddressInfos_getitem(swigCPtr, index), false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
