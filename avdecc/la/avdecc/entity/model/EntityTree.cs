/*
 * Wraps a native entity tree that holds a configuration tree map and the entity's static and
 * dynamic models. It can adopt an existing native pointer or create and own a new native tree.
 * Each property forwards reads and writes through avdeccPINVOKE, and getters return non-owning
 * wrappers. Ownership decides whether disposal deletes the native tree.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

public class EntityTree : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public EntityTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EntityTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityTree() {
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
          // The flag is cleared first, so a second Dispose or the finalizer finds nothing left to
          // delete.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_EntityTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native tree and passes true, so this wrapper owns it, and Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public EntityTree() : this(avdeccPINVOKE.new_talvoto_entity_model_EntityTree(), true) {
  }

  public ConfigurationTreeMap configurationTrees {
    set {
      avdeccPINVOKE.talvoto_entity_model_EntityTree_configurationTrees_set(swigCPtr, ConfigurationTreeMap.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityTree_configurationTrees_get(swigCPtr);
      // A zero pointer from native code becomes null. Otherwise the wrapper is built with
      // ownership false, so disposing it deletes nothing.
      ConfigurationTreeMap ret = (cPtr == IntPtr.Zero) ? null : new ConfigurationTreeMap(cPtr, false);
      return ret;
    } 
  }

  public EntityNodeStaticModel staticModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_EntityTree_staticModel_set(swigCPtr, EntityNodeStaticModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityTree_staticModel_get(swigCPtr);
      EntityNodeStaticModel ret = (cPtr == IntPtr.Zero) ? null : new EntityNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

  public EntityNodeDynamicModel dynamicModel {
    set {
      avdeccPINVOKE.talvoto_entity_model_EntityTree_dynamicModel_set(swigCPtr, EntityNodeDynamicModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_EntityTree_dynamicModel_get(swigCPtr);
      EntityNodeDynamicModel ret = (cPtr == IntPtr.Zero) ? null : new EntityNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

}

}
