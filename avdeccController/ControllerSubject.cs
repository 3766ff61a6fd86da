/*
 * Lets managed code register, unregister and look up ControllerObserver objects on a native
 * subject. Each call passes both objects to avdeccControllerPINVOKE only as native pointers, so
 * the registration holds no managed reference to the observer wrapper. A null observer is sent as
 * a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The controller seen as the subject its observers register with.
/// </summary>
public class ControllerSubject : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ControllerSubject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ControllerSubject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ControllerSubject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_ControllerSubject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void registerObserver(ControllerObserver observer) {
    avdeccControllerPINVOKE.ControllerSubject_registerObserver(swigCPtr, ControllerObserver.getCPtr(observer));
    // A native error during registration is raised here as a managed exception right after the
    // call.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterObserver(ControllerObserver observer) {
    avdeccControllerPINVOKE.ControllerSubject_unregisterObserver(swigCPtr, ControllerObserver.getCPtr(observer));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isObserverRegistered(ControllerObserver observer) {
    // Unlike the register calls, this query is not followed by a check for a pending native
    // exception.
    bool ret = avdeccControllerPINVOKE.ControllerSubject_isObserverRegistered(swigCPtr, ControllerObserver.getCPtr(observer));
    return ret;
  }
}
