/*
 * Holds the static and dynamic halves of a native AVB interface node model together as one
 * handle-backed object. Each half reads back as a non-owning wrapper and is written by passing the
 * given wrapper's handle. The container owns its native object when built by a public constructor
 * and frees it through Dispose(bool), which Dispose, swigRelease and the finalizer all reach.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

public class AvbInterfaceNodeModels : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef so this wrapper stays alive during native calls. It is
  /// reset to zero once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native container. When false, disposal only forgets the
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvbInterfaceNodeModels(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvbInterfaceNodeModels obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object. It then returns the handle and leaves this
  /// wrapper empty and non-owning, so the caller becomes responsible for freeing it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AvbInterfaceNodeModels obj) {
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

  ~AvbInterfaceNodeModels() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock together with the zero-handle check means concurrent or repeated disposal deletes
    // at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AvbInterfaceNodeModels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a static-model wrapper with ownership false. It does not keep this container alive, so
  /// it should not be used after the container is disposed.
  /// </summary>
  public AvbInterfaceNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeModels_staticModel_set(swigCPtr, AvbInterfaceNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeModels_staticModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvbInterfaceNodeStaticModel(cPtr, false);
    }
  }

  /// <summary>
  /// The returned AvbInterfaceNodeDynamicModel never frees memory, because it is built with
  /// ownership false. Disposing it only zeroes that wrapper's own handle.
  /// </summary>
  public AvbInterfaceNodeDynamicModel dynamicModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeModels_dynamicModel_set(swigCPtr, AvbInterfaceNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AvbInterfaceNodeModels_dynamicModel_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvbInterfaceNodeDynamicModel(cPtr, false);
    }
  }

  public AvbInterfaceNodeModels() : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceNodeModels__SWIG_0(), true) {
  }

  /// <summary>
  /// Makes an owned native copy of other, and a null other passes a zero handle. Any exception the
  /// native side recorded is rethrown immediately after the call.
  /// </summary>
  public AvbInterfaceNodeModels(AvbInterfaceNodeModels other) : this(avdeccPINVOKE.new_talvoto_entity_model_AvbInterfaceNodeModels__SWIG_1(AvbInterfaceNodeModels.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
