/*
 * Wraps a native stream input description behind a P/Invoke handle, holding a stream format, an
 * AVB interface index and a set of redundant stream indexes. The getters and setters forward
 * straight to native accessors. The object-valued getters return new non-owning wrappers on each
 * call, while the owning wrapper frees the native object when disposed.
 */
using System;
using System.Runtime.InteropServices;

public class AnsStreamInputInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; constructors taking an external pointer may
  /// pass false to leave freeing to another owner.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AnsStreamInputInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AnsStreamInputInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AnsStreamInputInfo obj) {
    if (obj != null) {
      // Throws when ownership is already off, because handing out the pointer would give two
      // owners no clear deleter.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AnsStreamInputInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The check and the reset below run under the lock, so concurrent Dispose calls cannot both
      // reach the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_AnsStreamInputInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public la.avdecc.entity.model.StreamFormat streamFormat {
    set {
      // The setter passes only the native handle; a null value gives a zero handle.
      atdeccAutomationPINVOKE.AnsStreamInputInfo_streamFormat_set(swigCPtr, la.avdecc.entity.model.StreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsStreamInputInfo_streamFormat_get(swigCPtr);
      // A zero native pointer maps to null; otherwise the new wrapper never frees the data.
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.StreamFormat(cPtr, false);
    } 
  }

  public ushort avbInterfaceIndex {
    set {
      atdeccAutomationPINVOKE.AnsStreamInputInfo_avbInterfaceIndex_set(swigCPtr, value);
    } 
    get {
      return atdeccAutomationPINVOKE.AnsStreamInputInfo_avbInterfaceIndex_get(swigCPtr);
    } 
  }

  public RedundantStreamIndexSet redundantStreams {
    set {
      atdeccAutomationPINVOKE.AnsStreamInputInfo_redundantStreams_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsStreamInputInfo_redundantStreams_get(swigCPtr);
      // Each read builds a fresh wrapper, so two reads give different managed objects over one
      // native set.
      return (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
    } 
  }

  public AnsStreamInputInfo() : this(atdeccAutomationPINVOKE.new_AnsStreamInputInfo(), true) {
  }

}
