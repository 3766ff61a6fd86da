/*
 * Wraps a native executor manager reached through an IntPtr handle. getInstance hands out a
 * non-owning wrapper, and registerExecutor moves a native ExecutorWithDispatchQueue into the
 * manager under a name and returns an owning ExecutorWrapper. ExecutorManager and its nested
 * ExecutorWrapper follow one ownership scheme: swigCMemOwn decides whether Dispose or the
 * finalizer deletes the native object, and swigRelease passes that duty on to native code. An
 * error the native side reports during registerExecutor is held for the calling thread by
 * avdeccPINVOKE.SWIGPendingException and rethrown before the result is returned.
 */
namespace la.avdecc {

public class ExecutorManager : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper and its finalizer's delete
  /// cannot run while a native call using the pointer is still in progress.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before the delete, so a
  /// second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExecutorManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExecutorManager obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(ExecutorManager obj) {
    if (obj != null) {
      // Only an owning wrapper can pass ownership on; clearing swigCMemOwn first makes the
      // following Dispose zero the handle without deleting, and the returned copy keeps the
      // original pointer for its new owner.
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

  ~ExecutorManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed or released, so repeated Dispose calls and a
      // finalizer run after swigRelease do nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_ExecutorManager(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static la.avdecc.ExecutorManager getInstance() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_ExecutorManager_getInstance();
    // The manager comes back with cMemoryOwn false, so disposing this wrapper never deletes the
    // native instance; a zero pointer yields null.
    la.avdecc.ExecutorManager ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.ExecutorManager(cPtr, false);
    return ret;
  }

  public bool isExecutorRegistered(string name) {
    bool ret = avdeccPINVOKE.talvoto_ExecutorManager_isExecutorRegistered(swigCPtr, name);
    return ret;
  }

  /// <summary>
  /// swigRelease strips ownership from executor and disposes its wrapper, so executor reads a zero
  /// handle afterwards; it throws ApplicationException if that wrapper never owned its native
  /// object, and a null executor passes a zero handle.
  /// </summary>
  public ExecutorManager.ExecutorWrapper registerExecutor(string name, ExecutorWithDispatchQueue executor) {
    ExecutorManager.ExecutorWrapper ret = new ExecutorManager.ExecutorWrapper(avdeccPINVOKE.talvoto_ExecutorManager_registerExecutor(swigCPtr, name, ExecutorWithDispatchQueue.swigRelease(executor)), true);
    // Native failures arrive through the exception callback rather than a return value, so the
    // pending exception for this thread is taken and thrown here; Retrieve clears it so a later
    // call does not see it.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void destroyExecutor(string name) {
    avdeccPINVOKE.talvoto_ExecutorManager_destroyExecutor(swigCPtr, name);
  }

  public class ExecutorWrapper : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ExecutorWrapper(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExecutorWrapper obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(ExecutorWrapper obj) {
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
  
    ~ExecutorWrapper() {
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
            avdeccPINVOKE.delete_talvoto_ExecutorManager_ExecutorWrapper(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

  }
}

}
