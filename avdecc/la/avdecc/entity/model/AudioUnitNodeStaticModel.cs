/*
 * Wraps a native audio-unit static model: a localized description reference, a clock domain index,
 * a count and base pair of ushort fields for every kind of port and sub-block, and a set of
 * sampling rates. Every getter and setter calls across avdeccPINVOKE on each access, so nothing is
 * cached on the managed side. An instance allocates a new owned native object, copies another one,
 * or wraps an existing pointer with an ownership flag chosen by the caller, and disposal deletes
 * the native object only when that flag is set.
 */
namespace la.avdecc.entity.model {
using System;
using System.Runtime.InteropServices;

public class AudioUnitNodeStaticModel : IDisposable {
  /// <summary>
  /// Reset to a zero handle on disposal, after which every property passes a zero pointer to the
  /// native calls.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; swigRelease and Dispose both clear it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AudioUnitNodeStaticModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AudioUnitNodeStaticModel obj) {
    // A null wrapper becomes a zero handle, which is what the copy constructor and the
    // AudioUnitTree setter pass on for null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(AudioUnitNodeStaticModel obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its pointer; a borrowed one, such as one returned by a
      // getter, throws here.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // After this, Dispose has only zeroed the handle, so the pointer returned below is the
      // caller's sole route to freeing the native object.
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~AudioUnitNodeStaticModel() {
    // Takes the same path as Dispose, so an owned native object that was never disposed is still
    // deleted when the wrapper is collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the handle is already zero and a later pass would have
    // nothing to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second entry into this block cannot
          // delete again.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_model_AudioUnitNodeStaticModel(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public LocalizedStringReference localizedDescription {
    set {
      // A null value is passed as a zero handle by getCPtr.
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_localizedDescription_set(swigCPtr, LocalizedStringReference.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_localizedDescription_get(swigCPtr);
      // Each read builds a new wrapper with ownership false, so two reads give two different
      // managed objects around the same pointer.
      return (cPtr == global::System.IntPtr.Zero) ? null : new LocalizedStringReference(cPtr, false);
    } 
  }

  public ushort clockDomainIndex {
    set {
      // The value goes across unchanged as a 16-bit unsigned number. A constant outside 0..65535
      // is rejected at compile time, and a cast int keeps only its low 16 bits in unchecked code,
      // so 65536 becomes 0 and 65537 becomes 1.
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_clockDomainIndex_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_clockDomainIndex_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each count and its matching base are separate native fields; writing one leaves the other
  /// unchanged, and this wrapper checks neither against the other.
  /// </summary>
  public ushort numberOfStreamInputPorts {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamInputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamInputPorts_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read and written independently of numberOfStreamInputPorts; setting both takes two separate
  /// native calls.
  /// </summary>
  public ushort baseStreamInputPort {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamInputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamInputPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The stream output pair works the same way as the stream input pair, one native call per
  /// access.
  /// </summary>
  public ushort numberOfStreamOutputPorts {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamOutputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfStreamOutputPorts_get(swigCPtr);
    } 
  }

  public ushort baseStreamOutputPort {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamOutputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseStreamOutputPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The external port pairs follow the same count and base layout as the stream port pairs.
  /// </summary>
  public ushort numberOfExternalInputPorts {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalInputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalInputPorts_get(swigCPtr);
    } 
  }

  public ushort baseExternalInputPort {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalInputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalInputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfExternalOutputPorts {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalOutputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfExternalOutputPorts_get(swigCPtr);
    } 
  }

  public ushort baseExternalOutputPort {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalOutputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseExternalOutputPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The internal port pairs complete the six port pairs, again each one a separate ushort field.
  /// </summary>
  public ushort numberOfInternalInputPorts {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalInputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalInputPorts_get(swigCPtr);
    } 
  }

  public ushort baseInternalInputPort {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalInputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalInputPort_get(swigCPtr);
    } 
  }

  public ushort numberOfInternalOutputPorts {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalOutputPorts_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfInternalOutputPorts_get(swigCPtr);
    } 
  }

  public ushort baseInternalOutputPort {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalOutputPort_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseInternalOutputPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// From here on each sub-block kind has its own count and base pair, using the same ushort range
  /// and the same per-access native calls.
  /// </summary>
  public ushort numberOfControls {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControls_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControls_get(swigCPtr);
    } 
  }

  public ushort baseControl {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseControl_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseControl_get(swigCPtr);
    } 
  }

  public ushort numberOfSignalSelectors {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSignalSelectors_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSignalSelectors_get(swigCPtr);
    } 
  }

  public ushort baseSignalSelector {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseSignalSelector_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseSignalSelector_get(swigCPtr);
    } 
  }

  /// <summary>
  /// As with every pair here, reading numberOfMixers and baseMixer together takes two native calls,
  /// and another writer can change the native object between them.
  /// </summary>
  public ushort numberOfMixers {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMixers_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMixers_get(swigCPtr);
    } 
  }

  public ushort baseMixer {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseMixer_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseMixer_get(swigCPtr);
    } 
  }

  public ushort numberOfMatrices {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMatrices_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMatrices_get(swigCPtr);
    } 
  }

  public ushort baseMatrix {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseMatrix_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseMatrix_get(swigCPtr);
    } 
  }

  public ushort numberOfSplitters {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSplitters_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfSplitters_get(swigCPtr);
    } 
  }

  public ushort baseSplitter {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseSplitter_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseSplitter_get(swigCPtr);
    } 
  }

  public ushort numberOfCombiners {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfCombiners_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfCombiners_get(swigCPtr);
    } 
  }

  public ushort baseCombiner {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseCombiner_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseCombiner_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The demultiplexer and multiplexer pairs are separate fields and are not linked to each other.
  /// </summary>
  public ushort numberOfDemultiplexers {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfDemultiplexers_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfDemultiplexers_get(swigCPtr);
    } 
  }

  public ushort baseDemultiplexer {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseDemultiplexer_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseDemultiplexer_get(swigCPtr);
    } 
  }

  public ushort numberOfMultiplexers {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMultiplexers_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfMultiplexers_get(swigCPtr);
    } 
  }

  public ushort baseMultiplexer {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseMultiplexer_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseMultiplexer_get(swigCPtr);
    } 
  }

  public ushort numberOfTranscoders {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfTranscoders_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfTranscoders_get(swigCPtr);
    } 
  }

  public ushort baseTranscoder {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseTranscoder_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseTranscoder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The control block pair is the last count and base pair before the sampling rate set.
  /// </summary>
  public ushort numberOfControlBlocks {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControlBlocks_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_numberOfControlBlocks_get(swigCPtr);
    } 
  }

  public ushort baseControlBlock {
    set {
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseControlBlock_set(swigCPtr, value);
    } 
    get {
      return avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_baseControlBlock_get(swigCPtr);
    } 
  }

  public SamplingRateSet samplingRates {
    set {
      // A null value is passed on as a zero handle.
      avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_samplingRates_set(swigCPtr, SamplingRateSet.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_AudioUnitNodeStaticModel_samplingRates_get(swigCPtr);
      // A zero pointer reads as null; otherwise the new SamplingRateSet wrapper is built with
      // ownership false.
      return (cPtr == global::System.IntPtr.Zero) ? null : new SamplingRateSet(cPtr, false);
    } 
  }

  /// <summary>
  /// The new native object is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public AudioUnitNodeStaticModel() : this(avdeccPINVOKE.new_talvoto_entity_model_AudioUnitNodeStaticModel__SWIG_0(), true) {
  }

  public AudioUnitNodeStaticModel(AudioUnitNodeStaticModel other) : this(avdeccPINVOKE.new_talvoto_entity_model_AudioUnitNodeStaticModel__SWIG_1(AudioUnitNodeStaticModel.getCPtr(other)), true) {
    // Any error the native copy leaves in the pending-exception slot is rethrown here, after the
    // owned pointer has already been stored.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
