/*
 * Wraps a native memory-object static model and exposes its type, start address and maximum
 * length. Each property converts and forwards its value through avdeccPINVOKE, and disposal
 * deletes the native object only when this wrapper owns it.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class MemoryObjectNodeStaticModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MemoryObjectNodeStaticModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MemoryObjectNodeStaticModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MemoryObjectNodeStaticModel() {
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
          avdeccPINVOKE.delete_talvoto_entity_model_MemoryObjectNodeStaticModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MemoryObjectType memoryObjectType {
    set {
      // The enum crosses the boundary as a ushort, so it is narrowed to 16 bits before the call.
      avdeccPINVOKE.talvoto_entity_model_MemoryObjectNodeStaticModel_memoryObjectType_set(swigCPtr, (ushort)value);
    } 
    get {
      // The ushort is cast back to MemoryObjectType. A number with no named member still becomes
      // that enum value, and no exception is raised.
      MemoryObjectType ret = (MemoryObjectType)avdeccPINVOKE.talvoto_entity_model_MemoryObjectNodeStaticModel_memoryObjectType_get(swigCPtr);
      return ret;
    } 
  }

  public ulong startAddress {
    set {
      // The 64-bit address is passed by value, so no wrapper or ownership is involved.
      avdeccPINVOKE.talvoto_entity_model_MemoryObjectNodeStaticModel_startAddress_set(swigCPtr, value);
    } 
    get {
      ulong ret = avdeccPINVOKE.talvoto_entity_model_MemoryObjectNodeStaticModel_startAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written as a plain ulong; the setter applies no range check here.
  /// </summary>
  public ulong maximumLength {
    set {
      avdeccPINVOKE.talvoto_entity_model_MemoryObjectNodeStaticModel_maximumLength_set(swigCPtr, value);
    } 
    get {
      ulong ret = avdeccPINVOKE.talvoto_entity_model_MemoryObjectNodeStaticModel_maximumLength_get(swigCPtr);
      return ret;
    } 
  }

}

}
