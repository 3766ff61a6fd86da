/*
 * Wraps one native configuration tree behind a handle and exposes its maps of sub-trees and node
 * models, plus its static and dynamic models, as properties that read and write the native fields
 * on every access. Each getter asks the native side for a pointer and wraps it in a new object
 * that does not own it. Each setter passes the handle of the given wrapper down, and a null value
 * becomes a zero handle. The swigCMemOwn flag decides whether disposal deletes the native object,
 * and swigRelease lets a caller take over that duty. After Dispose the handle is zero, so no
 * further native calls should be made through the wrapper.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Objects that may contain multiple model nodes.
/// ConfigurationTree is the top level container object.
/// </summary> 
public class ConfigurationTree : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call, so the finalizer cannot free the native object while a call through it
  /// is still running. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose. It is false for wrappers made
  /// by property getters, which only borrow the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper becomes responsible for
  /// deleting it; with false, it is a borrowed view that never frees anything.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ConfigurationTree(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by other wrappers to pass this object into native calls. A null wrapper maps to a zero
  /// handle instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ConfigurationTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. The handle is captured first, and the flag is cleared so
  /// the following Dispose only zeroes the handle without deleting. The captured handle is then
  /// returned to its new owner. A borrowed wrapper throws, and null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ConfigurationTree obj) {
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
  /// Runs only if Dispose was never called. It then deletes the native object if this wrapper still
  /// owns it.
  /// </summary>
  ~ConfigurationTree() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already released everything, so the finalizer is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that a Dispose racing with another thread cannot delete the object twice. The flag
  /// is cleared before the delete call and the handle zeroed afterwards. A second call therefore
  /// finds a zero handle and does nothing, and a borrowed wrapper just drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_ConfigurationTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null when the native side gives a zero pointer. Otherwise each read creates a fresh
  /// non-owning AudioUnitTreeMap, so two reads give two distinct wrappers over whatever pointer
  /// native returns, and disposing either frees nothing. The setter passes the value's handle
  /// straight to the native field setter.
  /// </summary>
  public AudioUnitTreeMap audioUnitTrees { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_audioUnitTrees_set(swigCPtr, AudioUnitTreeMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_audioUnitTrees_get(swigCPtr);
      AudioUnitTreeMap ret = (cPtr == System.IntPtr.Zero) ? null : new AudioUnitTreeMap(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same borrowed-wrapper read and handle-passing write as audioUnitTrees, applied to the stream
  /// input model map.
  /// </summary>
  public StreamInputNodeModelMap streamInputModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_streamInputModels_set(swigCPtr, StreamInputNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_streamInputModels_get(swigCPtr);
      StreamInputNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new StreamInputNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The output counterpart of streamInputModels, stored in a separate native field.
  /// </summary>
  public StreamOutputNodeModelMap streamOutputModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_streamOutputModels_set(swigCPtr, StreamOutputNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_streamOutputModels_get(swigCPtr);
      StreamOutputNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new StreamOutputNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Input and output jack trees share the JackTreeMap type but live in two distinct native fields.
  /// Assigning one never changes the other.
  /// </summary>
  public JackTreeMap jackInputTrees { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_jackInputTrees_set(swigCPtr, JackTreeMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_jackInputTrees_get(swigCPtr);
      JackTreeMap ret = (cPtr == System.IntPtr.Zero) ? null : new JackTreeMap(cPtr, false);
      return ret;
    } 
  }

  public JackTreeMap jackOutputTrees { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_jackOutputTrees_set(swigCPtr, JackTreeMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_jackOutputTrees_get(swigCPtr);
      JackTreeMap ret = (cPtr == System.IntPtr.Zero) ? null : new JackTreeMap(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Reads give a new non-owning wrapper, or null for a zero pointer. Writes pass the given map's
  /// handle, or a zero handle for null.
  /// </summary>
  public AvbInterfaceNodeModelMap avbInterfaceModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_avbInterfaceModels_set(swigCPtr, AvbInterfaceNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_avbInterfaceModels_get(swigCPtr);
      AvbInterfaceNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new AvbInterfaceNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  public ClockSourceNodeModelMap clockSourceModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_clockSourceModels_set(swigCPtr, ClockSourceNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_clockSourceModels_get(swigCPtr);
      ClockSourceNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new ClockSourceNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  public MemoryObjectNodeModelMap memoryObjectModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_memoryObjectModels_set(swigCPtr, MemoryObjectNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_memoryObjectModels_get(swigCPtr);
      MemoryObjectNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new MemoryObjectNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same read and write pattern as the other map properties, over the locale tree map.
  /// </summary>
  public LocaleTreeMap localeTrees { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_localeTrees_set(swigCPtr, LocaleTreeMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_localeTrees_get(swigCPtr);
      LocaleTreeMap ret = (cPtr == System.IntPtr.Zero) ? null : new LocaleTreeMap(cPtr, false);
      return ret;
    } 
  }

  public ControlNodeModelMap controlModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_controlModels_set(swigCPtr, ControlNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_controlModels_get(swigCPtr);
      ControlNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new ControlNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  public ClockDomainNodeModelMap clockDomainModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_clockDomainModels_set(swigCPtr, ClockDomainNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_clockDomainModels_get(swigCPtr);
      ClockDomainNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new ClockDomainNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  public TimingNodeModelMap timingModels { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_timingModels_set(swigCPtr, TimingNodeModelMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_timingModels_get(swigCPtr);
      TimingNodeModelMap ret = (cPtr == System.IntPtr.Zero) ? null : new TimingNodeModelMap(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The last of the map properties; each map is read and written independently through its own
  /// native accessor pair.
  /// </summary>
  public PtpInstanceTreeMap ptpInstanceTrees { 
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_ptpInstanceTrees_set(swigCPtr, PtpInstanceTreeMap.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_ptpInstanceTrees_get(swigCPtr);
      PtpInstanceTreeMap ret = (cPtr == System.IntPtr.Zero) ? null : new PtpInstanceTreeMap(cPtr, false);
      return ret;
    } 
  }

/// <summary>
///  Model specific to a ConfigurationNode 
/// </summary>
  public ConfigurationNodeStaticModel staticModel { 
    // The setter hands the handle of the given ConfigurationNodeStaticModel to native code. The
    // getter wraps the returned pointer without taking ownership.
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_staticModel_set(swigCPtr, ConfigurationNodeStaticModel.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_staticModel_get(swigCPtr);
      ConfigurationNodeStaticModel ret = (cPtr == System.IntPtr.Zero) ? null : new ConfigurationNodeStaticModel(cPtr, false);
      return ret;
    } 
  }

/// <summary>
///  Model specific to a ConfigurationNode 
/// </summary>
  public ConfigurationNodeDynamicModel dynamicModel { 
    // Mirrors staticModel for the dynamic part of the configuration node.
    set {
      avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_dynamicModel_set(swigCPtr, ConfigurationNodeDynamicModel.getCPtr(value));     } 
    get {
      IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_ConfigurationTree_dynamicModel_get(swigCPtr);
      ConfigurationNodeDynamicModel ret = (cPtr == System.IntPtr.Zero) ? null : new ConfigurationNodeDynamicModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a default native tree that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ConfigurationTree() : this(avdeccPINVOKE.new_talvoto_entity_model_ConfigurationTree__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native copy from the other wrapper's handle, which is zero if other is null. The base
  /// constructor has already taken ownership of the returned pointer. Only then is any error that
  /// the native side recorded as a pending exception rethrown.
  /// </summary>
  public ConfigurationTree(ConfigurationTree other) : this(avdeccPINVOKE.new_talvoto_entity_model_ConfigurationTree__SWIG_1(ConfigurationTree.getCPtr(other)), true) {
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
