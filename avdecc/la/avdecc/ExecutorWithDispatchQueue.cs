/*
 * Wraps a native executor with a dispatch queue. create builds one by name and returns an owning
 * wrapper, which deletes the native executor on Dispose or hands it over through swigRelease, as
 * ExecutorManager.registerExecutor does.
 */
namespace la.avdecc {

public class ExecutorWithDispatchQueue : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExecutorWithDispatchQueue(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExecutorWithDispatchQueue obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(ExecutorWithDispatchQueue obj) {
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

  ~ExecutorWithDispatchQueue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is dropped before the delete call, so a later Dispose or finalizer run cannot
        // delete the executor a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_ExecutorWithDispatchQueue(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static la.avdecc.ExecutorWithDispatchQueue create(string name) {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_ExecutorWithDispatchQueue_create(name);
    // Unlike ExecutorManager.getInstance, the result owns its native object; a zero pointer from
    // the native create gives null, so callers should check before passing it to registerExecutor.
    la.avdecc.ExecutorWithDispatchQueue ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.ExecutorWithDispatchQueue(cPtr, true);
    return ret;
  }
}

}
