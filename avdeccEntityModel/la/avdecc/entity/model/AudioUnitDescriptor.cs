/*
 * Wraps a native audio unit descriptor in a C# object whose fields are read and written through
 * calls on avdeccEntityModelPINVOKE. The wrapper holds only a handle and an ownership flag. Every
 * property forwards straight to a native getter or setter, so nothing is cached on the C# side and
 * each read shows the native object as it is at that moment. An instance built with the
 * parameterless constructor owns its native object and deletes it on Dispose or finalization. An
 * instance built from an existing pointer with ownership false leaves deletion to whoever holds
 * that pointer, and swigRelease hands ownership to the caller and leaves this wrapper with a zero
 * handle.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native descriptor can be freed at a known time rather than waiting
/// for the finalizer; after disposal the handle is zero and every property passes that zero handle
/// to native code.
/// </summary>
public class AudioUnitDescriptor : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper from being collected
  /// while a native call that receives it is still running, and Dispose or swigRelease replace it
  /// with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose deletes
  /// only when it is set, and swigRelease clears it to hand that duty to the caller.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it; pass true only when no other holder will
  /// delete the same pointer, since an owning wrapper deletes it on Dispose or finalization.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioUnitDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a possibly null wrapper into the handle expected by native calls; null maps to a zero
  /// handle, which is how the property setters pass a null value on.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AudioUnitDescriptor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: it returns the current handle and leaves this wrapper
  /// disposed but without deleting anything, so the caller now decides when the native object is
  /// freed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(AudioUnitDescriptor obj) {
    if (obj != null) {
      // A non-owning wrapper has nothing to hand over, so releasing it fails rather than giving
      // two holders the same pointer.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes the handle and skips the
      // native delete; in the other order the returned pointer would already be freed.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then frees
  /// an owned native object during garbage collection.
  /// </summary>
  ~AudioUnitDescriptor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is released there is nothing left for the finalizer to do, so
    // finalization is skipped for this instance.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a Dispose call and a finalizer or second Dispose from both passing the zero
    // check and deleting the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete keeps any later pass through this method from
          // deleting again, even if the handle were not yet zeroed.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_AudioUnitDescriptor(swigCPtr);
        }
        // Zeroing the handle makes any further Dispose call a no-op; this runs for owning and
        // non-owning wrappers alike.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get builds a new non-owning wrapper around the pointer the native getter returns, so two
  /// reads give two distinct C# objects, and a zero pointer gives null; disposing such a wrapper
  /// never deletes the native string it points to.
  /// </summary>
  public AvdeccFixedString objectName {
    set {
      // The value is handed over as a handle through getCPtr, so a null value reaches the native
      // setter as a zero handle.
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_objectName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_objectName_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
    } 
  }

  /// <summary>
  /// Follows the same pattern as objectName: a fresh non-owning LocalizedStringReference per read,
  /// null for a zero pointer.
  /// </summary>
  public LocalizedStringReference localizedDescription {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_localizedDescription_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    } 
  }

  /// <summary>
  /// Plain ushort fields pass by value in both directions, so a C# caller can only set values from
  /// 0 to 65535 and a read returns a copy, not a reference.
  /// </summary>
  public ushort clockDomainIndex {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_clockDomainIndex_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_clockDomainIndex_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The count and base fields from here on are stored independently; setting one never changes
  /// another, so a caller updating a pair must set both.
  /// </summary>
  public ushort numberOfStreamInputPorts {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfStreamInputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfStreamInputPorts_get(swigCPtr);
    } 
  }

  public ushort baseStreamInputPort {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseStreamInputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseStreamInputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfStreamOutputPorts {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfStreamOutputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfStreamOutputPorts_get(swigCPtr);
    } 
  }

  public ushort baseStreamOutputPort {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseStreamOutputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseStreamOutputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfExternalInputPorts {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfExternalInputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfExternalInputPorts_get(swigCPtr);
    } 
  }

  public ushort baseExternalInputPort {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseExternalInputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseExternalInputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfExternalOutputPorts {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfExternalOutputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfExternalOutputPorts_get(swigCPtr);
    } 
  }

  public ushort baseExternalOutputPort {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseExternalOutputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseExternalOutputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfInternalInputPorts {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfInternalInputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfInternalInputPorts_get(swigCPtr);
    } 
  }

  public ushort baseInternalInputPort {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseInternalInputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseInternalInputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfInternalOutputPorts {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfInternalOutputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfInternalOutputPorts_get(swigCPtr);
    } 
  }

  public ushort baseInternalOutputPort {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseInternalOutputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseInternalOutputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfControls {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfControls_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfControls_get(swigCPtr);
    } 
  }

  public ushort baseControl {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseControl_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseControl_get(swigCPtr);
    } 
  }

  public ushort numberOfSignalSelectors {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfSignalSelectors_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfSignalSelectors_get(swigCPtr);
    } 
  }

  public ushort baseSignalSelector {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseSignalSelector_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseSignalSelector_get(swigCPtr);
    } 
  }

  public ushort numberOfMixers {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfMixers_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfMixers_get(swigCPtr);
    } 
  }

  public ushort baseMixer {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseMixer_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseMixer_get(swigCPtr);
    } 
  }

  public ushort numberOfMatrices {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfMatrices_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfMatrices_get(swigCPtr);
    } 
  }

  public ushort baseMatrix {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseMatrix_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseMatrix_get(swigCPtr);
    } 
  }

  public ushort numberOfSplitters {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfSplitters_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfSplitters_get(swigCPtr);
    } 
  }

  public ushort baseSplitter {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseSplitter_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseSplitter_get(swigCPtr);
    } 
  }

  public ushort numberOfCombiners {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfCombiners_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfCombiners_get(swigCPtr);
    } 
  }

  public ushort baseCombiner {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseCombiner_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseCombiner_get(swigCPtr);
    } 
  }

  public ushort numberOfDemultiplexers {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfDemultiplexers_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfDemultiplexers_get(swigCPtr);
    } 
  }

  public ushort baseDemultiplexer {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseDemultiplexer_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseDemultiplexer_get(swigCPtr);
    } 
  }

  public ushort numberOfMultiplexers {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfMultiplexers_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfMultiplexers_get(swigCPtr);
    } 
  }

  public ushort baseMultiplexer {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseMultiplexer_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseMultiplexer_get(swigCPtr);
    } 
  }

  public ushort numberOfTranscoders {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfTranscoders_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfTranscoders_get(swigCPtr);
    } 
  }

  public ushort baseTranscoder {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseTranscoder_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseTranscoder_get(swigCPtr);
    } 
  }

  public ushort numberOfControlBlocks {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfControlBlocks_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_numberOfControlBlocks_get(swigCPtr);
    } 
  }

  public ushort baseControlBlock {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseControlBlock_set(swigCPtr, value);
    } 
    get {
      return avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_baseControlBlock_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reads wrap the native pointer without taking ownership, so the returned SamplingRate must not
  /// outlive the descriptor it came from if that pointer points into it; a zero pointer gives null.
  /// </summary>
  public SamplingRate currentSamplingRate {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_currentSamplingRate_set(swigCPtr, SamplingRate.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_currentSamplingRate_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new SamplingRate(cPtr, false);
    } 
  }

  /// <summary>
  /// Returns a fresh non-owning wrapper on each read; a write hands the given set to the native
  /// setter through its handle.
  /// </summary>
  public SamplingRateSet samplingRates {
    set {
      avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_samplingRates_set(swigCPtr, SamplingRateSet.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_AudioUnitDescriptor_samplingRates_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new SamplingRateSet(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates a new native descriptor and takes ownership of it, so this instance deletes it on
  /// Dispose or finalization.
  /// </summary>
  public AudioUnitDescriptor() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_AudioUnitDescriptor(), true) {
  }

}

}
