/*
 * Exposes a native vector of audio mappings as a C# enumerable collection. Items are fetched by
 * index through native calls and wrapped without ownership. Add, AddRange and item reads all
 * rethrow any exception the native side left pending. The parameterless constructor creates and
 * owns a new native vector, while the pointer constructor adopts an existing one with the given
 * ownership.
 */
using System;
using System.Runtime.InteropServices;

public class AudioMappingVector : IDisposable, global::System.Collections.Generic.IEnumerable<la.avdecc.entity.model.AudioMapping> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioMappingVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioMappingVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AudioMappingVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_AudioMappingVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The true flag makes this wrapper responsible for deleting the new native vector in Dispose or
  /// the finalizer.
  /// </summary>
  public AudioMappingVector() : this(avdeccEntityModelPINVOKE.new_AudioMappingVector(), true) {
  }

  public int Count {
    get {
      return (int)avdeccEntityModelPINVOKE.AudioMappingVector_size(swigCPtr);
    }
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  /// <summary>
  /// Count is read from native code again before each step, so the loop follows the vector's
  /// current size, and each item is a new wrapper from getitem. For a vector of 3 mappings, indexes
  /// 0, 1 and 2 are fetched, and then Count 3 ends the loop.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<la.avdecc.entity.model.AudioMapping> GetEnumerator() {
    for (int i = 0; i < Count; ++i)
      yield return getitem(i);
  }

  public void Add(la.avdecc.entity.model.AudioMapping x) {
    avdeccEntityModelPINVOKE.AudioMappingVector_Add(swigCPtr, la.avdecc.entity.model.AudioMapping.getCPtr(x));
    // The native call may leave an exception pending instead of throwing across the boundary; it
    // is retrieved and thrown here so that the failure surfaces in C#.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(AudioMappingVector values) {
    avdeccEntityModelPINVOKE.AudioMappingVector_AddRange(swigCPtr, AudioMappingVector.getCPtr(values));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built before the pending check; if the native side reported an error, that
  /// error is thrown and the wrapper is discarded.
  /// </summary>
  private la.avdecc.entity.model.AudioMapping getitem(int index) {
    la.avdecc.entity.model.AudioMapping ret = new la.avdecc.entity.model.AudioMapping(avdeccEntityModelPINVOKE.AudioMappingVector_getitem(swigCPtr, index), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
