/*
 * Bundles a clock domain's static and dynamic models in one native container reached through a
 * handle. Each half is exposed as a property: reads return new non-owning wrappers, and writes
 * pass the supplied wrapper's handle. Owned containers, those built by the public constructors,
 * are freed once by Dispose(bool), whether reached by Dispose, swigRelease or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class ClockDomainNodeModels : IDisposable {
  /// <summary>
  /// Native container pointer. The HandleRef keeps this wrapper alive across native calls, and the
  /// pointer becomes zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the container. It is false for wrappers made around memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClockDomainNodeModels(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClockDomainNodeModels obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and leaves this wrapper empty. It throws if ownership is not held, and it
  /// returns a zero handle for a null argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ClockDomainNodeModels obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~ClockDomainNodeModels() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Disposal happens at most once: the lock serializes callers, and the zero-handle test turns
    // later calls into no-ops.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ClockDomainNodeModels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The returned static model does not own memory. It depends on this container staying undisposed
  /// while it is used.
  /// </summary>
  public ClockDomainNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeModels_staticModel_set(swigCPtr, ClockDomainNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeModels_staticModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ClockDomainNodeStaticModel(cPtr, false);
    }
  }

  /// <summary>
  /// Returns a fresh non-owning ClockDomainNodeDynamicModel on each read. A write copies nothing on
  /// the managed side and just passes the handle across.
  /// </summary>
  public ClockDomainNodeDynamicModel dynamicModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeModels_dynamicModel_set(swigCPtr, ClockDomainNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ClockDomainNodeModels_dynamicModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ClockDomainNodeDynamicModel(cPtr, false);
    }
  }

  public ClockDomainNodeModels() : this(avdeccPINVOKE.new_talvoto_entity_model_ClockDomainNodeModels__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy of other. A null other passes a zero handle, and any recorded
  /// native exception is rethrown right away.
  /// </summary>
  public ClockDomainNodeModels(ClockDomainNodeModels other) : this(avdeccPINVOKE.new_talvoto_entity_model_ClockDomainNodeModels__SWIG_1(ClockDomainNodeModels.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
