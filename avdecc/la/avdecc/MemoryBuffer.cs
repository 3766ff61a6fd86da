/*
 * Wraps a native memory buffer. Both public constructors create a native buffer that this wrapper
 * owns, either empty or from a byte array and a size, and size reads the buffer's size back from
 * native code. Dispose or the finalizer deletes the buffer unless swigRelease has already passed
 * ownership on, using the same swigCMemOwn flag as the other wrappers.
 */
namespace la.avdecc {

public class MemoryBuffer : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MemoryBuffer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MemoryBuffer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(MemoryBuffer obj) {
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

  ~MemoryBuffer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A disposed buffer keeps a zero handle, so any later Dispose call skips the delete.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_MemoryBuffer(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public MemoryBuffer() : this(avdeccPINVOKE.new_talvoto_MemoryBuffer__SWIG_0(), true) {
  }

  /// <summary>
  /// data and size go to native code as given; the caller keeps size consistent with data, since
  /// nothing here compares it to data.Length.
  /// </summary>
  public MemoryBuffer(byte[] data, uint size) : this(avdeccPINVOKE.new_talvoto_MemoryBuffer__SWIG_1(data, size), true) {
  }

  public uint size() {
    // Each call asks native code again; the size is not cached in the wrapper.
    uint ret = avdeccPINVOKE.talvoto_MemoryBuffer_size(swigCPtr);
    return ret;
  }
}

}
