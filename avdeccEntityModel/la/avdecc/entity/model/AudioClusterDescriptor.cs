/*
 * Wraps a native audio cluster descriptor record. Each property's getter and setter call straight
 * into the native side, so no value is cached in managed memory and a read after a write returns
 * the native field. Plain numbers pass by value, and enum fields travel as their underlying
 * number. Nested object fields come back as non-owning wrappers. The parameterless constructor
 * creates a record that this wrapper owns and frees on Dispose or finalization. The pointer
 * constructor can adopt an existing record or just reference it.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class AudioClusterDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioClusterDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, disposal only forgets the pointer and leaves the native record
    // alone.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AudioClusterDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AudioClusterDescriptor obj) {
    if (obj != null) {
      // A wrapper built over borrowed memory cannot pass ownership on, so this throws instead of
      // returning a pointer someone else will free.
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

  ~AudioClusterDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking and then zeroing the handle means the finalizer running after an explicit Dispose
    // finds a zero handle and deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_raldelio_AudioClusterDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString objectName {
    set { 
      // The handle of the given wrapper is passed to native code. A null value becomes a zero
      // handle.
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_objectName_get(swigCPtr);
      // Each read builds a fresh non-owning wrapper. Disposing it does not free the name held by
      // the descriptor.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    } 
  }

  public LocalizedStringReference localizedDescription {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_localizedDescription_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    } 
  }

  public DescriptorType signalType {
    set { 
      // The enum is narrowed to ushort for the native call.
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_signalType_set(swigCPtr, (ushort)value);
    } 
    get {
      // Casting the number back does not check that it names a defined DescriptorType member, so
      // an unknown value comes through as a bare number.
      DescriptorType ret = (DescriptorType)avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_signalType_get(swigCPtr);
      return ret;
    } 
  }

  public ushort signalIndex {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_signalIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_signalIndex_get(swigCPtr);
      return ret;
    } 
  }

  public ushort signalOutput {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_signalOutput_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_signalOutput_get(swigCPtr);
      return ret;
    } 
  }

  public uint pathLatency {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_pathLatency_set(swigCPtr, value);
    } 
    get {
      uint ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_pathLatency_get(swigCPtr);
      return ret;
    } 
  }

  public uint blockLatency {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_blockLatency_set(swigCPtr, value);
    } 
    get {
      uint ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_blockLatency_get(swigCPtr);
      return ret;
    } 
  }

  public ushort channelCount {
    set { 
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_channelCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_channelCount_get(swigCPtr);
      return ret;
    } 
  }

  public AudioClusterFormat format {
    set { 
      // The format enum travels as a single byte.
      avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_format_set(swigCPtr, (byte)value);
    } 
    get {
      // As with signalType, an undefined byte value is returned as an unnamed enum value and is
      // not rejected.
      AudioClusterFormat ret = (AudioClusterFormat)avdeccEntityModelPINVOKE.talvoto_raldelio_AudioClusterDescriptor_format_get(swigCPtr);
      return ret;
    } 
  }

  public AudioClusterDescriptor() : this(avdeccEntityModelPINVOKE.new_talvoto_raldelio_AudioClusterDescriptor(), true) {
  }

}

}
