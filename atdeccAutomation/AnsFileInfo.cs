/*
 * Wraps a native file-info record behind a managed handle and exposes its fields as properties
 * that read and write the native object through atdeccAutomationPINVOKE. Each wrapper holds a
 * HandleRef and an ownership flag. Only an owning wrapper deletes the native object on Dispose or
 * finalization, and swigRelease hands that ownership to the caller. Getters that return objects
 * give back wrappers that do not own their memory, and several accessors rethrow exceptions that
 * the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class AnsFileInfo : IDisposable {
  /// <summary>
  /// Native pointer for this record. It is replaced by a zero handle after disposal, so later
  /// Dispose calls do nothing further. As a HandleRef, it keeps this wrapper reachable while a
  /// native call runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion or
  /// release, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AnsFileInfo(IntPtr cPtr, bool cMemoryOwn) {
    // With cMemoryOwn false, the wrapper only views native memory owned elsewhere;
    // AnsFileInfos.getitem creates its results this way.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AnsFileInfo obj) {
    // A null wrapper maps to a zero handle, so passing null to a setter yields a zero pointer here
    // instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AnsFileInfo obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a viewing wrapper throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting the
      // native object. The old pointer is returned to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AnsFileInfo() {
    // Finalizer path: frees owned native memory if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object has already been handled, so the finalizer no longer needs to run.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls on the same wrapper, so the owned pointer is
    // deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_AnsFileInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string entityName {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_entityName_set(swigCPtr, value);
      // Rethrows, as a managed exception, any error the native setter recorded during the call.
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = atdeccAutomationPINVOKE.AnsFileInfo_entityName_get(swigCPtr);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string vendorName {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_vendorName_set(swigCPtr, value);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = atdeccAutomationPINVOKE.AnsFileInfo_vendorName_get(swigCPtr);
      return ret;
    } 
  }

  public string modelName {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_modelName_set(swigCPtr, value);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = atdeccAutomationPINVOKE.AnsFileInfo_modelName_get(swigCPtr);
      return ret;
    } 
  }

  public MacAddress macAddress {
    set {
      // Only the native pointer of value is passed; a null value becomes a zero pointer via
      // getCPtr.
      atdeccAutomationPINVOKE.AnsFileInfo_macAddress_set(swigCPtr, MacAddress.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_macAddress_get(swigCPtr);
      // The returned MacAddress does not own its native memory, so disposing it frees nothing. A
      // zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new MacAddress(cPtr, false);
    } 
  }

  public bool isCalvetroCompliant {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_isCalvetroCompliant_set(swigCPtr, value);
    } 
    get {
      bool ret = atdeccAutomationPINVOKE.AnsFileInfo_isCalvetroCompliant_get(swigCPtr);
      return ret;
    } 
  }

  public bool isCalvetroRedundant {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_isCalvetroRedundant_set(swigCPtr, value);
    } 
    get {
      bool ret = atdeccAutomationPINVOKE.AnsFileInfo_isCalvetroRedundant_get(swigCPtr);
      return ret;
    } 
  }

  public la.avdecc.entity.model.SamplingRate currentSamplingRate {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_currentSamplingRate_set(swigCPtr, la.avdecc.entity.model.SamplingRate.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_currentSamplingRate_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.SamplingRate(cPtr, false);
    } 
  }

  public ushort currentConfigurationIndex {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_currentConfigurationIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = atdeccAutomationPINVOKE.AnsFileInfo_currentConfigurationIndex_get(swigCPtr);
      return ret;
    } 
  }

  public la.atdeccAutomation.EntityConfiguration entityConfiguration {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_entityConfiguration_set(swigCPtr, la.atdeccAutomation.EntityConfiguration.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_entityConfiguration_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.atdeccAutomation.EntityConfiguration(cPtr, false);
    } 
  }

  public la.avdecc.UniqueIdentifier entityModelID {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_entityModelID_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_entityModelID_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
    } 
  }

  public AnsStreamInputInfos streamInputInfos {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_streamInputInfos_set(swigCPtr, AnsStreamInputInfos.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_streamInputInfos_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AnsStreamInputInfos(cPtr, false);
    } 
  }

  public AnsStreamOutputInfos streamOutputInfos {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_streamOutputInfos_set(swigCPtr, AnsStreamOutputInfos.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_streamOutputInfos_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AnsStreamOutputInfos(cPtr, false);
    } 
  }

  public RedundantStreamIndexSet inputClusterIndexes {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_inputClusterIndexes_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_inputClusterIndexes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
    } 
  }

  public RedundantStreamIndexSet outputClusterIndexes {
    set {
      atdeccAutomationPINVOKE.AnsFileInfo_outputClusterIndexes_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
    } 
    get {
      IntPtr cPtr = atdeccAutomationPINVOKE.AnsFileInfo_outputClusterIndexes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public AnsFileInfo() : this(atdeccAutomationPINVOKE.new_AnsFileInfo(), true) {
  }

}
