/*
 * Wraps a native entity-configuration object and its nested listener and talker configurations so
 * C# code can read and write their fields through calls into atdeccAutomationPINVOKE. Each wrapper
 * holds a HandleRef to the native object and a flag saying whether the wrapper owns that memory
 * and must delete it when disposed. Property getters wrap the native pointer they receive in a new
 * wrapper that does not own it, and setters pass the handle of the given wrapper. Optional fields
 * go through OptUInt16 or OptClockSource and are checked for a pending native exception after each
 * call. The nested enums give the status, pending reasons, errors and processing steps as plain
 * integer codes.
 */
namespace la.atdeccAutomation {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Public handle over one native EntityConfiguration; when the C# object owns the native memory,
  /// Dispose or the finalizer deletes it.
  /// </summary>
  public class EntityConfiguration : IDisposable {
    /// <summary>
    /// The native address, wrapped with this object so the wrapper stays reachable while a P/Invoke
    /// call that receives it is running; it is set to zero once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when disposing this wrapper must delete the native object; it is cleared before
    /// deletion or on release, so the delete happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public EntityConfiguration(IntPtr cPtr, bool cMemoryOwn) {
      // Both arguments are stored as given and nothing is checked, so a zero cPtr yields a wrapper
      // whose Dispose does nothing.
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(EntityConfiguration obj) {
      // A null wrapper maps to a zero handle, so passing null to a setter hands the native side a
      // null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(EntityConfiguration obj) {
      if (obj != null) {
        // Only an owning wrapper can give up its native object; releasing a borrowed one would let
        // two parties believe they own it.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // Clearing ownership before Dispose makes Dispose zero the handle without deleting, so the
        // returned handle still points at a live native object that the caller now owns.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization; both paths
    /// do the same release work.
    /// </summary>
    ~EntityConfiguration() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock keeps a concurrent Dispose and finalizer, or two Dispose calls, from both seeing
      // a non-zero handle and deleting twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the native delete so that a re-entrant call on this object skips the
            // delete.
            swigCMemOwn = false;
            atdeccAutomationPINVOKE.delete_la_atdeccAutomation_EntityConfiguration(swigCPtr);
          }
          // Zeroing the handle even for a non-owning wrapper makes a second Dispose a no-op and
          // makes later getCPtr calls return zero.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public la.avdecc.entity.model.AvdeccFixedString entityName { set {
        // getCPtr(null) gives a zero handle, so assigning null sends a null pointer to the native
        // setter.
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_entityName_set(swigCPtr, la.avdecc.entity.model.AvdeccFixedString.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_entityName_get(swigCPtr);
        // The returned wrapper is built with cMemoryOwn false, so disposing it never deletes the
        // native name; each get returns a fresh wrapper object around the same native pointer.
        return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.AvdeccFixedString(cPtr, false);
      } 
    }

    public StreamNames clusterNames { set {
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_clusterNames_set(swigCPtr, StreamNames.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_clusterNames_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new StreamNames(cPtr, false);
      } 
    }

    public ushort? configurationIndex { set {
        // A C# null becomes an empty OptUInt16 and a value becomes a filled one, e.g. 2 gives
        // OptUInt16(2), so the native field can be cleared as well as set.
        OptUInt16 v = (value != null ? new OptUInt16((ushort)value) : new OptUInt16());
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_configurationIndex_set(swigCPtr, OptUInt16.getCPtr(v));
        // The native call may record an exception instead of throwing across the boundary;
        // checking right after the call rethrows it here on the calling thread.
        if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The returned pointer is wrapped as not owned, and the pending-exception check must
        // follow the call before has_value is read.
        OptUInt16 ret = new OptUInt16(atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_configurationIndex_get(swigCPtr), false);
        if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
        // An empty optional maps back to null and a filled one to its value, so setting null and
        // then reading gives null.
        return ret.has_value() ? new ushort?(ret.value()) : null;
      } 
    }

    public la.avdecc.entity.model.SamplingRate samplingRate { set {
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_samplingRate_set(swigCPtr, la.avdecc.entity.model.SamplingRate.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_samplingRate_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.model.SamplingRate(cPtr, false);
      } 
    }

    public ClockSource? clockSource { set {
        // Same optional round trip as configurationIndex: null clears the native clock source, any
        // ClockSource value fills it.
        OptClockSource v = (value != null ? new OptClockSource((ClockSource)value) : new OptClockSource());
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_clockSource_set(swigCPtr, OptClockSource.getCPtr(v));
        if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OptClockSource ret = new OptClockSource(atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_clockSource_get(swigCPtr), false);
        if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
        return ret.has_value() ? new ClockSource?(ret.value()) : null;
      } 
    }

    /// <summary>
    /// Passes only the nested object's handle; a null value sends a zero handle to the native
    /// setter.
    /// </summary>
    public EntityConfiguration.ListenerConfiguration listenerConfiguration { set {
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_listenerConfiguration_set(swigCPtr, EntityConfiguration.ListenerConfiguration.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_listenerConfiguration_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new EntityConfiguration.ListenerConfiguration(cPtr, false);
      } 
    }

    public EntityConfiguration.TalkerConfiguration talkerConfiguration { set {
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_talkerConfiguration_set(swigCPtr, EntityConfiguration.TalkerConfiguration.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_talkerConfiguration_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new EntityConfiguration.TalkerConfiguration(cPtr, false);
      } 
    }

    public SystemUniqueInfo systemUniqueInfo { set {
        atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_systemUniqueInfo_set(swigCPtr, SystemUniqueInfo.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_systemUniqueInfo_get(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new SystemUniqueInfo(cPtr, false);
      } 
    }

    /// <summary>
    /// Creates a new native object and takes ownership of it, so this wrapper must be disposed or
    /// finalized to free it.
    /// </summary>
    public EntityConfiguration() : this(atdeccAutomationPINVOKE.new_la_atdeccAutomation_EntityConfiguration(), true) {
    }

    /// <summary>
    /// NoConfiguration and noConfig share 0 with None, and Running shares 3 with Processing, so
    /// comparisons by value treat them as equal and ToString on 3 may give either name.
    /// </summary>
    public enum Status {
      None = 0,
      Paused = 1,
      Pending = 2,
      Processing = 3,
      Applied = 4,
      Conflict = 5,
      Error = 6,
      NoConfiguration = None,
      noConfig = None,
      Running = Processing
    }

    public enum PendingReason {
      None = 0,
      Offline = 1,
      TalkerOffline = 2,
      AcquiredByOther = 3,
      BoundEntityAcquiredByOther = 4,
      TalkerConfigPending = 5,
      StreamIsRunning = 6
    }

    /// <summary>
    /// Values 16 to 19 are not defined, so casting such a number gives an unnamed Error value
    /// rather than an exception.
    /// </summary>
    public enum Error {
      NoError = 0,
      LoopbackNotSupported = 1,
      TalkerStreamFormatNotSupported = 2,
      ListenerStreamFormatNotSupported = 3,
      NoSuchIndex = 4,
      NoSuchClockSource = 5,
      InvalidInputChannelMappings = 6,
      InvalidOutputChannelMappings = 7,
      UnsupportedOutputStreamFormat = 8,
      UnsupportedListenerStreamFormat = 9,
      TalkerNotSupported = 10,
      CalvetroListenerNotSupported = 11,
      SystemUniqueIdNotSupported = 12,
      InvalidConfigurationIndex = 13,
      InvalidSamplingRate = 14,
      InvalidDisconnectedStreamFormatForBoundStream = 15,
      TimeOut = 20,
      QueryEntityFailed = 21,
      InternalError = 22
    }

    /// <summary>
    /// Steps fall into three numeric ranges: below 100 for entity-level steps, 100 to 109 for the
    /// listener and output-stream steps, and 200 to 206 for the talker and input-stream steps. No
    /// value 2 is defined.
    /// </summary>
    public enum ProcessingStep {
      None = 0,
      Acquire = 1,
      SetEntityName = 3,
      SetClusterName = 4,
      SetConfigurationIndex = 5,
      SetSamplingRate = 6,
      SetClockSource = 7,
      SetSystemId = 8,
      AcquireListeners = 100,
      SetOutputStreamName = 101,
      SetOutputStreamFormat = 102,
      DisconnectListeners = 103,
      SetListenersInputStreamFormats = 104,
      ReconnectListenersInputStreams = 105,
      RemoveOutputChannelMappings = 106,
      AddOutputChannelMappings = 107,
      WaitStopStreaming = 108,
      SetOutputStreamLatency = 109,
      AcquireTalker = 200,
      SetInputStreamName = 201,
      SetInputStreamFormat = 202,
      DisconnectStream = 203,
      ConnectStream = 204,
      AddInputChannelMappings = 205,
      RemoveInputChannelMappings = 206
    }

    /// <summary>
    /// Same ownership and disposal rules as the outer class, applied to the native listener
    /// configuration; its properties return non-owning wrappers over native maps and lists.
    /// </summary>
    public class ListenerConfiguration : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public ListenerConfiguration(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(EntityConfiguration.ListenerConfiguration obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef swigRelease(EntityConfiguration.ListenerConfiguration obj) {
        if (obj != null) {
          // Throws when this wrapper does not own its native object; otherwise hands over the
          // handle without deleting it.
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

      ~ListenerConfiguration() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              // Deletes through the listener-specific native function; calling the outer delete on
              // this handle would be the wrong type.
              atdeccAutomationPINVOKE.delete_la_atdeccAutomation_EntityConfiguration_ListenerConfiguration(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public StreamNames streamNames { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_streamNames_set(swigCPtr, StreamNames.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_streamNames_get(swigCPtr);
          // The StreamNames wrapper does not own its memory, so it must not be relied on after the
          // native object holding it is deleted.
          return (cPtr == global::System.IntPtr.Zero) ? null : new StreamNames(cPtr, false);
        } 
      }

      public ChannelMappings channelMappings { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_channelMappings_set(swigCPtr, ChannelMappings.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_channelMappings_get(swigCPtr);
          // Like the other getters, a zero native pointer becomes null and any other value becomes
          // a non-owning ChannelMappings wrapper.
          return (cPtr == global::System.IntPtr.Zero) ? null : new ChannelMappings(cPtr, false);
        } 
      }

      public TalkerIdentifications talkerIdentifications { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_talkerIdentifications_set(swigCPtr, TalkerIdentifications.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_talkerIdentifications_get(swigCPtr);
          return (cPtr == global::System.IntPtr.Zero) ? null : new TalkerIdentifications(cPtr, false);
        } 
      }

      public StreamFormatMap disconnectedStreamFormats { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_disconnectedStreamFormats_set(swigCPtr, StreamFormatMap.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_ListenerConfiguration_disconnectedStreamFormats_get(swigCPtr);
          return (cPtr == global::System.IntPtr.Zero) ? null : new StreamFormatMap(cPtr, false);
        } 
      }

      /// <summary>
      /// Allocates a fresh native listener configuration owned by this wrapper; assigning it to
      /// listenerConfiguration passes only its handle and leaves this wrapper still owning it.
      /// </summary>
      public ListenerConfiguration() : this(atdeccAutomationPINVOKE.new_la_atdeccAutomation_EntityConfiguration_ListenerConfiguration(), true) {
      }

    }

    /// <summary>
    /// Talker counterpart of ListenerConfiguration with the same handle, ownership and disposal
    /// behaviour, exposing stream names, mappings, formats and presentation times.
    /// </summary>
    public class TalkerConfiguration : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public TalkerConfiguration(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(EntityConfiguration.TalkerConfiguration obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef swigRelease(EntityConfiguration.TalkerConfiguration obj) {
        if (obj != null) {
          // Fails the same way for a borrowed talker wrapper, such as one returned by the
          // talkerConfiguration getter, which is always built without ownership.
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

      ~TalkerConfiguration() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              // Deletes through the talker-specific native function, and only while this wrapper
              // still holds ownership.
              atdeccAutomationPINVOKE.delete_la_atdeccAutomation_EntityConfiguration_TalkerConfiguration(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public StreamNames streamNames { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamNames_set(swigCPtr, StreamNames.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamNames_get(swigCPtr);
          return (cPtr == global::System.IntPtr.Zero) ? null : new StreamNames(cPtr, false);
        } 
      }

      public ChannelMappings channelMappings { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_channelMappings_set(swigCPtr, ChannelMappings.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_channelMappings_get(swigCPtr);
          return (cPtr == global::System.IntPtr.Zero) ? null : new ChannelMappings(cPtr, false);
        } 
      }

      /// <summary>
      /// Setting passes the map's handle, so a null map sends a zero handle to the native setter.
      /// </summary>
      public StreamFormatMap streamFormats { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamFormats_set(swigCPtr, StreamFormatMap.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamFormats_get(swigCPtr);
          return (cPtr == global::System.IntPtr.Zero) ? null : new StreamFormatMap(cPtr, false);
        } 
      }

      public StreamPresentationTimes streamPresentationTimes { set {
          atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamPresentationTimes_set(swigCPtr, StreamPresentationTimes.getCPtr(value));
        } 
        get {
          global::System.IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_EntityConfiguration_TalkerConfiguration_streamPresentationTimes_get(swigCPtr);
          // A zero pointer from the native getter yields null rather than a wrapper around a zero
          // handle.
          return (cPtr == global::System.IntPtr.Zero) ? null : new StreamPresentationTimes(cPtr, false);
        } 
      }

      /// <summary>
      /// Allocates a new native talker configuration owned by this wrapper, freed by Dispose or the
      /// finalizer.
      /// </summary>
      public TalkerConfiguration() : this(atdeccAutomationPINVOKE.new_la_atdeccAutomation_EntityConfiguration_TalkerConfiguration(), true) {
      }

    }
  }
}
