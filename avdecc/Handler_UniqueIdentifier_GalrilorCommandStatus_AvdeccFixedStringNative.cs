/*
 * Wraps a native four-argument handler by pointer so managed code can call it, turn it into an
 * Action delegate, or build one from a managed callback or handler object. Every member shares the
 * pointer and the ownership flag. Dispose deletes the native object only while the flag is set,
 * and swigRelease clears the flag first so the caller receives a live pointer. Each call into
 * native code is followed by a check that rethrows any exception recorded during that call.
 */
using System;
using System.Runtime.InteropServices;

public class Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; it is cleared once deletion or release has
  /// happened.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative obj) {
    if (obj != null) {
      // A wrapper that only borrows its pointer cannot hand ownership over, so it throws instead.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With the flag cleared first, Dispose only zeroes this wrapper's pointer, and the returned
      // copy still refers to the live native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both reaching the delete. Clearing
    // the flag before the call makes any later call skip it.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(swigCPtr);
        }
        // A zeroed pointer makes repeat calls do nothing and makes getCPtr hand out a zero
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned lambda captures this wrapper, which keeps it alive as long as the delegate, and
  /// forwards each call through Invoke.
  /// </summary>
  public static implicit operator Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString>(Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative instance) {
    return (la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.LocalEntity.GalrilorCommandStatus arg2, la.avdecc.entity.model.AvdeccFixedString arg3) => {
      instance.Invoke(arg0, arg1, arg2, arg3);
    };
  }

  /// <summary>
  /// The delegate is wrapped in the managed handler's nested Action class before a pointer is
  /// passed to the native constructor. The new wrapper owns the native result.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> arg0) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative__SWIG_0(Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative.getCPtr(new Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString.Action(arg0))), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invoke(la.avdecc.entity.controller.Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus status, la.avdecc.entity.model.AvdeccFixedString name) {
    // The status goes over as its int value, and each object argument as its native pointer, which
    // is zero when the argument is null.
    avdeccPINVOKE.Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative_Invoke(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)status, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the managed handler's native pointer to the native constructor, or a zero pointer for a
  /// null handler.
  /// </summary>
  public Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString in_) : this(avdeccPINVOKE.new_Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative__SWIG_1(Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedString.getCPtr(in_)), true) {
  }

}
