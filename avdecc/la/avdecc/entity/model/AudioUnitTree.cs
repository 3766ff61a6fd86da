/*
 * Wraps a native audio-unit tree that gathers its stream port input and output tree maps, a map of
 * control models, and the static and dynamic models of the unit. Each getter wraps the native
 * pointer it gets back in a new object built with ownership false, and each setter passes the
 * value's handle, with null sent as a zero handle. Ownership and disposal follow the same pattern
 * as the node models: only an owning wrapper deletes its native object.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class AudioUnitTree : IDisposable {
  /// <summary>
  /// Zeroed on disposal, after which each map and model accessor passes a zero pointer to its
  /// native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioUnitTree(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef keeps this wrapper alive during native calls, so the finalizer cannot delete
    // the tree while one is running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AudioUnitTree obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(AudioUnitTree obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared first so Dispose leaves the native tree alive for the caller who
      // receives the pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~AudioUnitTree() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both deleting the native tree.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AudioUnitTree(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public StreamPortTreeMap streamPortInputTrees {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_streamPortInputTrees_set(swigCPtr, StreamPortTreeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_streamPortInputTrees_get(swigCPtr);
      // The input and output maps are separate members; each getter builds its own wrapper with
      // ownership false.
      return (cPtr == global::System.IntPtr.Zero) ? null : new StreamPortTreeMap(cPtr, false);
    } 
  }

  public StreamPortTreeMap streamPortOutputTrees {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_streamPortOutputTrees_set(swigCPtr, StreamPortTreeMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_streamPortOutputTrees_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new StreamPortTreeMap(cPtr, false);
    } 
  }

  public ControlNodeModelMap controlModels {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_controlModels_set(swigCPtr, ControlNodeModelMap.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_controlModels_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ControlNodeModelMap(cPtr, false);
    } 
  }

  public AudioUnitNodeStaticModel staticModel {
    set {
      // getCPtr maps a null value to a zero handle before the call.
      avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_staticModel_set(swigCPtr, AudioUnitNodeStaticModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_staticModel_get(swigCPtr);
      // Built with ownership false, so, as AudioUnitNodeStaticModel.Dispose shows, disposing the
      // result never deletes the native member, and swigRelease on it throws.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AudioUnitNodeStaticModel(cPtr, false);
    } 
  }

  public AudioUnitNodeDynamicModel dynamicModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_dynamicModel_set(swigCPtr, AudioUnitNodeDynamicModel.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitTree_dynamicModel_get(swigCPtr);
      // Same borrowed wrapping as staticModel: disposing the result leaves the native dynamic
      // model untouched.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AudioUnitNodeDynamicModel(cPtr, false);
    } 
  }

  public AudioUnitTree() : this(avdeccPINVOKE.new_talvoto_entity_model_AudioUnitTree__SWIG_0(), true) {
  }

  public AudioUnitTree(AudioUnitTree other) : this(avdeccPINVOKE.new_talvoto_entity_model_AudioUnitTree__SWIG_1(AudioUnitTree.getCPtr(other)), true) {
    // Rethrows any error the native copy reports, after the owned pointer has been stored.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
