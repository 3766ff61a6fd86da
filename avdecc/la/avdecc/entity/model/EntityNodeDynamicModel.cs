/*
 * Wraps a native entity dynamic model and exposes its name, group name, firmware version and
 * serial number strings, its current configuration index and its counters as properties. String
 * and counter properties use AvdeccFixedString and EntityCounters wrappers. Their getters return
 * new wrappers that do not own the pointer, or null for a zero pointer, and their setters pass the
 * given wrapper's handle. The configuration index crosses as a plain ushort. An owning wrapper
 * deletes the native object once on Dispose or finalization, and swigRelease moves that ownership
 * to a caller.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class EntityNodeDynamicModel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers produced by getters elsewhere in the model, so disposing those frees
  /// nothing.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public EntityNodeDynamicModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EntityNodeDynamicModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership must be held to be released, otherwise it throws. The handle is saved before Dispose
  /// zeroes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(EntityNodeDynamicModel obj) {
    if (obj != null) {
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

  /// <summary>
  /// Falls back to freeing an owned native object when Dispose was skipped.
  /// </summary>
  ~EntityNodeDynamicModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ends with a zero handle whether or not the object was owned, so later calls are no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_EntityNodeDynamicModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString entityName { 
    set {
      avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_entityName_set(swigCPtr, AvdeccFixedString.getCPtr(value));     } 
    get {
      // Every read makes a new wrapper object over the returned pointer, so reference equality
      // between two reads does not hold.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_entityName_get(swigCPtr);
      AvdeccFixedString ret = (cPtr == System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

  public AvdeccFixedString groupName { 
    set {
      // Setting passes the AvdeccFixedString handle, and a null value becomes a zero handle.
      avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_groupName_set(swigCPtr, AvdeccFixedString.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_groupName_get(swigCPtr);
      AvdeccFixedString ret = (cPtr == System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

  public AvdeccFixedString firmwareVersion { 
    set {
      // Same borrowed-wrapper getter and handle-passing setter as entityName, for the firmware
      // version string.
      avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_firmwareVersion_set(swigCPtr, AvdeccFixedString.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_firmwareVersion_get(swigCPtr);
      AvdeccFixedString ret = (cPtr == System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

  public AvdeccFixedString serialNumber { 
    set {
      // Serial number string, accessed through its own native getter and setter pair.
      avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_serialNumber_set(swigCPtr, AvdeccFixedString.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_serialNumber_get(swigCPtr);
      AvdeccFixedString ret = (cPtr == System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
      return ret;
    } 
  }

  public ushort currentConfiguration { 
    set {
      // The index is passed by value, and the wrapper does no range check.
      avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_currentConfiguration_set(swigCPtr, value);
    } 
    get {
      ushort ret = avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_currentConfiguration_get(swigCPtr);
      return ret;
    } 
  }

  public EntityCounters counters { 
    set {
      avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_counters_set(swigCPtr, EntityCounters.getCPtr(value));     } 
    get {
      // Counters are wrapped without ownership, and null is returned for a zero pointer.
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityNodeDynamicModel_counters_get(swigCPtr);
      EntityCounters ret = (cPtr == System.IntPtr.Zero) ? null : new EntityCounters(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a default native model owned by this wrapper.
  /// </summary>
  public EntityNodeDynamicModel() : this(avdeccPINVOKE.new_talvoto_entity_model_EntityNodeDynamicModel__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from other's handle, which is zero when other is null. A pending native exception is
  /// thrown after the owning wrapper exists.
  /// </summary>
  public EntityNodeDynamicModel(EntityNodeDynamicModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_EntityNodeDynamicModel__SWIG_1(EntityNodeDynamicModel.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
