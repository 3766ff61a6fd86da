using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.model {
	/// <summary>
	/// Helper class for StreamFormat. This class defines helpers to retrieve common information about a StreamFormat object. Setting a specific format (when relevant) should always be done through the <see cref="buildFormat_IEC_61883_6"/> and <see cref="buildFormat_AAF"/> static methods.
	/// </summary>
public class StreamFormatInfo : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public StreamFormatInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this wrapper in the HandleRef keeps it reachable during each native call, so the
    // finalizer cannot free the native object mid-call.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamFormatInfo obj) {
    // A null wrapper becomes a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(StreamFormatInfo obj) {
    if (obj != null) {
      // Handing over memory this wrapper does not own would leave two owners or none, so it is
      // refused.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped first so the Dispose below only detaches the wrapper and the native
      // object stays alive for whoever takes the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called and passes false because other managed objects may
  /// already be finalized.
  /// </summary>
  ~StreamFormatInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes an explicit Dispose and the finalizer thread take turns, so the native object
    // is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated call never reaches the
          // delete a second time.
          swigCMemOwn = false;
          global::avdeccPINVOKE.delete_talvoto_entity_model_StreamFormatInfo(swigCPtr);
        }
        // The handle is zeroed even when the memory is not owned, so later calls pass a null
        // pointer instead of one that may be stale.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Available sample formats.
  /// </summary>
  public enum SampleFormat : uint {
    /// <summary>
    /// Values are passed to native code by number, so the order here must match the native
    /// enumeration; reordering changes which format is requested.
    /// </summary>
    Int8,
    Int16,
    Int24,
    Int32,
    Int64,
    FixedPoint32,
    FloatingPoint32,
    Unknown
  }

  /// <summary>
  /// The StreamInfo type corresponding to the actual format.
  /// </summary>
  public enum Type : uint {
    /// <summary>
    /// Read back from native code by number, so this order must match the native enumeration.
    /// </summary>
    None,
    IEC_61883_6,
    AAF,
    ClockReference,
    Unsupported
  }

  /// <summary>
  /// Returns retained StreamFormat of the object.
  /// </summary>
  public virtual StreamFormat getStreamFormat() {
    // The returned StreamFormat owns its native copy and frees it when disposed or finalized.
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getStreamFormat(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns retained StreamFormat of the object, using specified channels count.
  /// </summary>
  public virtual StreamFormat getAdaptedStreamFormat(ushort channelsCount) {
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getAdaptedStreamFormat(swigCPtr, channelsCount), true);
    return ret;
  }

  /// <summary>
  /// StreamInfo type.
  /// </summary>
  public virtual StreamFormatInfo.Type getType() {
    StreamFormatInfo.Type ret = (StreamFormatInfo.Type)avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Channel count.
  /// </summary>
  public virtual ushort getChannelsCount() {
    ushort ret = avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getChannelsCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns true if messages may contain data for any number of channels <= getChannelsCount().
  /// </summary>
  public virtual bool isUpToChannelsCount() {
    bool ret = avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_isUpToChannelsCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sampling rate.
  /// </summary>
  public virtual SamplingRate getSamplingRate() {
    SamplingRate ret = new SamplingRate(avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getSamplingRate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sample format.
  /// </summary>
  public virtual StreamFormatInfo.SampleFormat getSampleFormat() {
    StreamFormatInfo.SampleFormat ret = (StreamFormatInfo.SampleFormat)avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getSampleFormat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns false if unknown.
  /// </summary>
  public virtual bool useSynchronousClock() {
    bool ret = avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_useSynchronousClock(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sample size.
  /// </summary>
  public virtual ushort getSampleSize() {
    ushort ret = avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getSampleSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sample bit depth.
  /// </summary>
  public virtual ushort getSampleBitDepth() {
    ushort ret = avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getSampleBitDepth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns whether a (connected) Listener format is supported with a (connected) Talker format.
  /// </summary>
  public static bool isListenerFormatCompatibleWithTalkerFormat(StreamFormat listenerStreamFormat, StreamFormat talkerStreamFormat) {
    bool ret = avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_isListenerFormatCompatibleWithTalkerFormat(StreamFormat.getCPtr(listenerStreamFormat), StreamFormat.getCPtr(talkerStreamFormat));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pair of compatible listener/talker formats given ideal (connected) Listener and Talker formats.
  /// </summary>
  public static global::StreamFormatPair getAdaptedCompatibleFormats(StreamFormat listenerStreamFormat, StreamFormat talkerStreamFormat) {
    global::StreamFormatPair ret = new global::StreamFormatPair(avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_getAdaptedCompatibleFormats(StreamFormat.getCPtr(listenerStreamFormat), StreamFormat.getCPtr(talkerStreamFormat)), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Method to build a StreamFormat for the IEC_61883_6 type.
  /// </summary>
  public static StreamFormat buildFormat_IEC_61883_6(ushort channelsCount, bool isUpToChannelsCount, SamplingRate samplingRate, StreamFormatInfo.SampleFormat sampleFormat, bool useSynchronousClock) {
    // The enum is cast to int for the native signature; its values 0 to 7 fit without change.
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_buildFormat_IEC_61883_6(channelsCount, isUpToChannelsCount, SamplingRate.getCPtr(samplingRate), (int)sampleFormat, useSynchronousClock), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Method to build a StreamFormat for the AAF type.
  /// </summary>
  public static StreamFormat buildFormat_AAF(ushort channelsCount, bool isUpToChannelsCount, SamplingRate samplingRate, StreamFormatInfo.SampleFormat sampleFormat, ushort sampleBitDepth, ushort samplesPerFrame) {
    StreamFormat ret = new StreamFormat(avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_buildFormat_AAF(channelsCount, isUpToChannelsCount, SamplingRate.getCPtr(samplingRate), (int)sampleFormat, sampleBitDepth, samplesPerFrame), true);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a StreamFormatInfo for the specified StreamFormat.
  /// </summary>
  public static StreamFormatInfo create(StreamFormat streamFormat) {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_model_StreamFormatInfo_create(StreamFormat.getCPtr(streamFormat));
    // A zero pointer from native code yields null rather than a wrapper around nothing.
    StreamFormatInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new StreamFormatInfo(cPtr, true);
    // Native errors are queued rather than thrown across the P/Invoke boundary, so this check
    // rethrows them on the managed side.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
