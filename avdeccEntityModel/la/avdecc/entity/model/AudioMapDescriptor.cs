/*
 * Wraps a native audio map descriptor whose only field is a vector of audio mappings. It follows
 * the same ownership scheme as the other wrappers here: a handle plus a flag saying whether this
 * wrapper frees the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AudioMapDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioMapDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioMapDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AudioMapDescriptor obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer on. The flag is cleared before disposal, so
      // the returned handle stays valid.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AudioMapDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already disposed wrapper. Repeated calls therefore skip the native
      // delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_raldelio_AudioMapDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AudioMappingVector mappings {
    set { 
      // The whole vector is passed by handle to the native setter.
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapDescriptor_mappings_set(swigCPtr, AudioMappingVector.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioMapDescriptor_mappings_get(swigCPtr);
      // The returned wrapper does not own the vector, and each read returns a new wrapper object.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AudioMappingVector(cPtr, false);
    } 
  }

  /// <summary>
  /// The descriptor created here is owned, so it is deleted when this wrapper is disposed or
  /// finalized.
  /// </summary>
  public AudioMapDescriptor() : this(avdeccEntityModelPINVOKE.new_talvoto_raldelio_AudioMapDescriptor(), true) {
  }

}

}
