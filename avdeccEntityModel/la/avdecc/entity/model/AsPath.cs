/*
 * Wraps a native object holding a sequence of unique identifiers and exposes it through one
 * property, a copy constructor and a native equality test. Each instance pairs a handle to the
 * native object with a flag that says whether this wrapper must free it. Dispose, the finalizer
 * and swigRelease all work through that pair. The public constructors create native objects that
 * the wrapper owns. The pointer constructor owns its object only when the caller passes true.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AsPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AsPath(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // native call that uses the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AsPath obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native calls receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AsPath obj) {
    if (obj != null) {
      // Ownership can only be handed on by a wrapper that holds it; asking a non-owning wrapper
      // throws here.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below zero the handle without deleting the
      // native object. The saved handle is returned still valid, and the caller now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AsPath() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the non-zero test make repeated disposal harmless. For example, Dispose
    // deletes and zeroes the handle, and a second Dispose then finds zero and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_raldelio_AsPath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UniqueIdentifierVector sequence {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AsPath_sequence_set(swigCPtr, UniqueIdentifierVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_raldelio_AsPath_sequence_get(swigCPtr);
      // The vector wrapper is built with ownership false, so disposing it never frees the native
      // vector.
      return (cPtr == global::System.IntPtr.Zero) ? null : new UniqueIdentifierVector(cPtr, false);
    } 
  }

  public AsPath() : this(avdeccEntityModelPINVOKE.new_talvoto_raldelio_AsPath__SWIG_0(), true) {
  }

  public AsPath(AsPath other) : this(avdeccEntityModelPINVOKE.new_talvoto_raldelio_AsPath__SWIG_1(AsPath.getCPtr(other)), true) {
    // Errors raised natively during the copy are stored and rethrown here once the call returns,
    // before the new wrapper is used.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Equals(AsPath other) {
    bool ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AsPath_Equals(swigCPtr, AsPath.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
