/*
 * Wraps a native controlled-entity object in a managed class whose methods each pass swigCPtr and
 * their arguments to one avdeccControllerPINVOKE entry point, then wrap or convert the result.
 * Every wrapper type here holds a HandleRef plus a swigCMemOwn flag, and that flag decides whether
 * Dispose deletes the native object. Getters choose ownership per call: some return non-owning
 * views into state the native entity keeps, others return wrappers that own what came back. The
 * nested Diagnostics and CompatibilityChangedEvent types follow the same pattern and expose native
 * fields as properties. Calls that can fail on the native side check a pending-exception slot
 * right after the call and rethrow what they find as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller {

/// <summary>
/// Instances are built around a native pointer that already exists; no constructor of this class
/// allocates one, so the native entity's lifetime rests with whoever passes cMemoryOwn.
/// </summary>
public class ControlledEntity : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable by the garbage collector until a P/Invoke call that
  /// receives it returns, so the finalizer cannot run in the middle of a native call. It is
  /// replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native object. swigRelease and Dispose clear it
  /// before doing anything else, so a repeated call takes the non-owning path.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Wraps an existing pointer without allocating; cMemoryOwn becomes swigCMemOwn. A zero cPtr
  /// gives a wrapper whose handle is already zero, so its Dispose does nothing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ControlledEntity(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for passing to native calls. A null wrapper maps to a zero HandleRef, so the
  /// native side receives a null pointer instead of the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ControlledEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer out of an owning wrapper. Ownership is dropped first, so the Dispose that
  /// follows takes the non-owning path, only zeroes this wrapper's handle and never reaches the
  /// throwing branch, while the caller receives the pointer. A non-owning wrapper throws
  /// ApplicationException; a null argument yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(ControlledEntity obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same path with disposing set to false.
  /// </summary>
  ~ControlledEntity() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this so two threads disposing at once cannot both act on the handle, and a zero
  /// handle makes the call a no-op. The disposing argument is never read, so finalizer and explicit
  /// calls behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper has no way to free the native entity from managed code. Ownership is
        // cleared before the throw and the handle is left set, so a second Dispose takes the
        // non-owning path and only zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Make private destructor which is not visible in C#
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        // Non-owning path: only the managed reference is dropped and the native entity is
        // untouched. Later calls on this wrapper pass a null pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native boolean unchanged. Like the other argument-free boolean queries below, it
  /// does not consult the pending-exception slot.
  /// </summary>
  public virtual bool isVirtual() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isVirtual(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Bit flags that combine with bitwise OR. Bits 2 to 4 are not used by these values, so IEEE17221
  /// | Calvetro is 0x03 and CalvetroWarning | Misbehaving is 0xC0.
  /// </summary>
  public enum CompatibilityFlag : uint {
    /// <summary>
    /// Bit positions 0, 1, 5, 6 and 7 give the values 0x01, 0x02, 0x20, 0x40 and 0x80. None is
    /// zero, so a combined value equals None only when no bit is set.
    /// </summary>
    None = 0,
    IEEE17221 = 0x00000001 << 0,
    Calvetro = 0x00000001 << 1,
    IEEE17221Warning = 0x00000001 << 5,
    CalvetroWarning = 0x00000001 << 6,
    Misbehaving = 0x00000001 << 7,
    /// <summary>
    /// Aliases that share the values of Calvetro (0x02) and Misbehaving (0x80). Because two names
    /// map to each of these values, Enum.ToString and Enum.GetName may return either name.
    /// </summary>
    CALVETRO = Calvetro,
    MISBEHAVING = Misbehaving
  }

  /// <summary>
  /// Backed by int with Unknown 0, Down 1 and Up 2. getAvbInterfaceLinkStatus casts the native
  /// integer directly, so a value outside 0 to 2 arrives as an unnamed member without any error.
  /// </summary>
  public enum InterfaceLinkStatus {
    Unknown,
    Down,
    Up
  }

  /// <summary>
  /// Managed view of a native diagnostics record. Unlike ControlledEntity, an owning instance here
  /// really deletes its native record on Dispose. getDiagnostics hands out non-owning instances,
  /// whose Dispose leaves the record in place.
  /// </summary>
  public class Diagnostics : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose calls the native delete; it is cleared before that call so the
    /// record is deleted at most once through this wrapper.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Wraps an existing pointer; pass true only when this wrapper should delete the record.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Diagnostics(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null Diagnostics maps to a zero handle, which is also what the copy constructor and Equals
    /// send for a null argument.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Diagnostics obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(Diagnostics obj) {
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
    /// Covers owning instances that were never disposed by deleting the native record on the
    /// finalizer thread.
    /// </summary>
    ~Diagnostics() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// On the owner path the flag is cleared before the native delete. The lock and the zero-handle
    /// check then make every later call a no-op, so one wrapper never deletes twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_talvoto_controller_ControlledEntity_Diagnostics(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Both accessors go straight to the native field and nothing is cached, so each read reflects
    /// the current native value.
    /// </summary>
    public bool redundancyWarning {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_Diagnostics_redundancyWarning_set(swigCPtr, value);
      } 
      get {
        bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_Diagnostics_redundancyWarning_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The setter passes the set's native pointer, and a null value becomes a zero pointer. The
    /// getter returns a non-owning wrapper over the native member, or null when the native side
    /// returns a zero pointer, so disposing the result never frees the member.
    /// </summary>
    public RedundantStreamIndexSet controlCurrentValueOutOfBounds {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_Diagnostics_controlCurrentValueOutOfBounds_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_Diagnostics_controlCurrentValueOutOfBounds_get(swigCPtr);
        RedundantStreamIndexSet ret = (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same access pattern as controlCurrentValueOutOfBounds: a non-owning wrapper or null on read,
    /// and the value's pointer on write.
    /// </summary>
    public RedundantStreamIndexSet streamInputOverLatency {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_Diagnostics_streamInputOverLatency_set(swigCPtr, RedundantStreamIndexSet.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_Diagnostics_streamInputOverLatency_get(swigCPtr);
        RedundantStreamIndexSet ret = (cPtr == IntPtr.Zero) ? null : new RedundantStreamIndexSet(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native record and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public Diagnostics() : this(avdeccControllerPINVOKE.new_talvoto_controller_ControlledEntity_Diagnostics__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds an owning copy of other through the native copy constructor; a null other passes a
    /// zero pointer. A failure recorded by the native call is rethrown here.
    /// </summary>
    public Diagnostics(Diagnostics other) : this(avdeccControllerPINVOKE.new_talvoto_controller_ControlledEntity_Diagnostics__SWIG_1(Diagnostics.getCPtr(other)), true) {
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Compares native record contents, not references. Because this is an overload taking
    /// Diagnostics, object.Equals(object), GetHashCode and == keep their reference behaviour.
    /// </summary>
    public bool Equals(Diagnostics other) {
      bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_Diagnostics_Equals(swigCPtr, Diagnostics.getCPtr(other));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// One recorded change of compatibility, holding the flags and Calvetro version before and after,
  /// plus the clause, message and time. The default constructor yields an owning instance.
  /// </summary>
  public class CompatibilityChangedEvent : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Wraps an existing native event pointer. Ownership decides whether Dispose deletes it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CompatibilityChangedEvent(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(CompatibilityChangedEvent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same handover as Diagnostics.swigRelease: ownership is cleared before Dispose, so the native
    /// event survives for the caller.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(CompatibilityChangedEvent obj) {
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
    /// Deletes the native event only when this wrapper still owns it and was never disposed.
    /// </summary>
    ~CompatibilityChangedEvent() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The owner path clears the flag, then deletes; the lock and the zero-handle check make later
    /// calls no-ops.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_talvoto_controller_ControlledEntity_CompatibilityChangedEvent(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The getter wraps the native member without ownership, or returns null for a zero pointer.
    /// The setter passes the value's pointer, and null gives a zero pointer.
    /// </summary>
    public CompatibilityFlags previousFlags {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousFlags_set(swigCPtr, CompatibilityFlags.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousFlags_get(swigCPtr);
        CompatibilityFlags ret = (cPtr == IntPtr.Zero) ? null : new CompatibilityFlags(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as previousFlags, for the version recorded before the change.
    /// </summary>
    public la.avdecc.entity.model.CalvetroVersion previousCalvetroVersion {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousCalvetroVersion_set(swigCPtr, la.avdecc.entity.model.CalvetroVersion.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_previousCalvetroVersion_get(swigCPtr);
        la.avdecc.entity.model.CalvetroVersion ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.CalvetroVersion(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as previousFlags, for the flags after the change.
    /// </summary>
    public CompatibilityFlags newFlags {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newFlags_set(swigCPtr, CompatibilityFlags.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newFlags_get(swigCPtr);
        CompatibilityFlags ret = (cPtr == IntPtr.Zero) ? null : new CompatibilityFlags(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as previousCalvetroVersion, for the version after the change.
    /// </summary>
    public la.avdecc.entity.model.CalvetroVersion newCalvetroVersion {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newCalvetroVersion_set(swigCPtr, la.avdecc.entity.model.CalvetroVersion.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_newCalvetroVersion_get(swigCPtr);
        la.avdecc.entity.model.CalvetroVersion ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.CalvetroVersion(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Strings are marshalled by the P/Invoke layer. Unlike the object-valued properties, both
    /// accessors check the pending-exception slot, so a failure recorded on the native side
    /// surfaces as a managed exception from the get or set.
    /// </summary>
    public string specClause {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_specClause_set(swigCPtr, value);
        if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_specClause_get(swigCPtr);
        if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same checked string access as specClause.
    /// </summary>
    public string message {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_message_set(swigCPtr, value);
        if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_message_get(swigCPtr);
        if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Non-owning wrapper or null on read; a null value writes a zero pointer.
    /// </summary>
    public system_clock_time_point timestamp {
      set {
        avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_timestamp_set(swigCPtr, system_clock_time_point.getCPtr(value));
      } 
      get {
        IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_timestamp_get(swigCPtr);
        system_clock_time_point ret = (cPtr == IntPtr.Zero) ? null : new system_clock_time_point(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Compares native event contents through an overload, leaving object.Equals(object) and ==
    /// with reference behaviour. A null other passes a zero pointer.
    /// </summary>
    public bool Equals(CompatibilityChangedEvent other) {
      bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_CompatibilityChangedEvent_Equals(swigCPtr, CompatibilityChangedEvent.getCPtr(other));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Apart from the pointer-wrapping constructor, this is the only way to create an event from
    /// managed code; there is no copy constructor as Diagnostics has.
    /// </summary>
    public CompatibilityChangedEvent() : this(avdeccControllerPINVOKE.new_talvoto_controller_ControlledEntity_CompatibilityChangedEvent(), true) {
    }

  }

  /// <summary>
  /// Wraps the returned native value with ownership set, so the returned object, not the entity, is
  /// responsible for it. A new wrapper is made on every call.
  /// </summary>
  public virtual CompatibilityFlags getCompatibilityFlags() {
    CompatibilityFlags ret = new CompatibilityFlags(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getCompatibilityFlags(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Also returned with ownership set, one wrapper per call.
  /// </summary>
  public virtual la.avdecc.entity.model.CalvetroVersion getCalvetroCompatibilityVersion() {
    la.avdecc.entity.model.CalvetroVersion ret = new la.avdecc.entity.model.CalvetroVersion(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getCalvetroCompatibilityVersion(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Non-owning, so the native list stays with the entity and the wrapper only points at it.
  /// </summary>
  public virtual CompatibilityChangedEvents getCompatibilityChangedEvents() {
    CompatibilityChangedEvents ret = new CompatibilityChangedEvents(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getCompatibilityChangedEvents(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Plain native boolean query with no pending-exception check; the queries down to
  /// isLockedByOther share this shape.
  /// </summary>
  public virtual bool isCalvetroRedundant() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isCalvetroRedundant(swigCPtr);
    return ret;
  }

  public virtual bool gotFatalEnumerationError() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_gotFatalEnumerationError(swigCPtr);
    return ret;
  }

  public virtual bool isPackedDynamicInfoSupported() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isPackedDynamicInfoSupported(swigCPtr);
    return ret;
  }

  public virtual bool isUsingCachedEntityModel() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isUsingCachedEntityModel(swigCPtr);
    return ret;
  }

  public virtual bool isSubscribedToUnsolicitedNotifications() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isSubscribedToUnsolicitedNotifications(swigCPtr);
    return ret;
  }

  public virtual bool areUnsolicitedNotificationsSupported() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_areUnsolicitedNotificationsSupported(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Acquire state is also available as a single enum through getAcquireState.
  /// </summary>
  public virtual bool isAcquired() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isAcquired(swigCPtr);
    return ret;
  }

  public virtual bool isAcquireCommandInProgress() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isAcquireCommandInProgress(swigCPtr);
    return ret;
  }

  public virtual bool isAcquiredByOther() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isAcquiredByOther(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lock state is also available as a single enum through getLockState.
  /// </summary>
  public virtual bool isLocked() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isLocked(swigCPtr);
    return ret;
  }

  public virtual bool isLockCommandInProgress() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isLockCommandInProgress(swigCPtr);
    return ret;
  }

  public virtual bool isLockedByOther() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isLockedByOther(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the argument-free queries, this one checks the pending-exception slot after the call,
  /// so a failure recorded for the given configurationIndex and streamIndex is rethrown.
  /// </summary>
  public virtual bool isStreamInputRunning(ushort configurationIndex, ushort streamIndex) {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isStreamInputRunning(swigCPtr, configurationIndex, streamIndex);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-side counterpart of isStreamInputRunning, with the same checked call.
  /// </summary>
  public virtual bool isStreamOutputRunning(ushort configurationIndex, ushort streamIndex) {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isStreamOutputRunning(swigCPtr, configurationIndex, streamIndex);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native integer to InterfaceLinkStatus without a range check and does not consult the
  /// pending-exception slot.
  /// </summary>
  public virtual InterfaceLinkStatus getAvbInterfaceLinkStatus(ushort avbInterfaceIndex) {
    InterfaceLinkStatus ret = (InterfaceLinkStatus)avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAvbInterfaceLinkStatus(swigCPtr, avbInterfaceIndex);
    return ret;
  }

  /// <summary>
  /// Converted by a plain cast, so any native integer is accepted whether or not AcquireState names
  /// it.
  /// </summary>
  public virtual la.avdecc.controller.model.AcquireState getAcquireState() {
    la.avdecc.controller.model.AcquireState ret = (la.avdecc.controller.model.AcquireState)avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAcquireState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owning UniqueIdentifier, one new wrapper per call.
  /// </summary>
  public virtual UniqueIdentifier getOwningControllerID() {
    UniqueIdentifier ret = new UniqueIdentifier(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getOwningControllerID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Plain cast like getAcquireState; no range check.
  /// </summary>
  public virtual la.avdecc.controller.model.LockState getLockState() {
    la.avdecc.controller.model.LockState ret = (la.avdecc.controller.model.LockState)avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getLockState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Owning UniqueIdentifier, like getOwningControllerID.
  /// </summary>
  public virtual UniqueIdentifier getLockingControllerID() {
    UniqueIdentifier ret = new UniqueIdentifier(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getLockingControllerID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper that is always constructed, because no zero-pointer check is made here.
  /// </summary>
  public virtual la.avdecc.entity.Entity getEntity() {
    la.avdecc.entity.Entity ret = new la.avdecc.entity.Entity(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getEntity(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native side gives no object, otherwise a wrapper that owns it, so
  /// callers need a null check.
  /// </summary>
  public virtual la.avdecc.entity.model.CalvetroInfo getCalvetroInfo() {
    IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getCalvetroInfo(swigCPtr);
    la.avdecc.entity.model.CalvetroInfo ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.CalvetroInfo(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Same null-or-owning result as getCalvetroInfo.
  /// </summary>
  public virtual la.avdecc.entity.model.CalvetroDynamicState getCalvetroDynamicState() {
    IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getCalvetroDynamicState(swigCPtr);
    la.avdecc.entity.model.CalvetroDynamicState ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.entity.model.CalvetroDynamicState(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The native optional is wrapped without ownership and converted to a nullable. An empty
  /// optional gives null; one holding 5 gives 5.
  /// </summary>
  public virtual ushort? getIdentifyControlIndex() {
    OptUInt16 ret = new OptUInt16(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getIdentifyControlIndex(swigCPtr), false);
    return ret.has_value() ?  (ushort?)ret.value() : null;
  }

  public virtual bool isEntityModelValidForCaching() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isEntityModelValidForCaching(swigCPtr);
    return ret;
  }

  public virtual bool isIdentifying() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_isIdentifying(swigCPtr);
    return ret;
  }

  public virtual bool hasAnyConfiguration() {
    bool ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_hasAnyConfiguration(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Checks the pending-exception slot, so a failure the native call records is rethrown rather
  /// than returned as a number.
  /// </summary>
  public virtual ushort getCurrentConfigurationIndex() {
    ushort ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getCurrentConfigurationIndex(swigCPtr);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of a map the native entity keeps.
  /// </summary>
  public virtual ChannelConnectionMap getChannelConnections() {
    ChannelConnectionMap ret = new ChannelConnectionMap(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getChannelConnections(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Node getters wrap a native reference without ownership and always construct the wrapper. It is
  /// built before the pending check, so on failure it is simply dropped and the exception is thrown
  /// instead.
  /// </summary>
  public virtual la.avdecc.controller.model.EntityNode getEntityNode() {
    la.avdecc.controller.model.EntityNode ret = new la.avdecc.controller.model.EntityNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getEntityNode(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getEntityNode, addressed by configurationIndex.
  /// </summary>
  public virtual la.avdecc.controller.model.ConfigurationNode getConfigurationNode(ushort configurationIndex) {
    la.avdecc.controller.model.ConfigurationNode ret = new la.avdecc.controller.model.ConfigurationNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getConfigurationNode(swigCPtr, configurationIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getConfigurationNode, but the native side picks the configuration.
  /// </summary>
  public virtual la.avdecc.controller.model.ConfigurationNode getCurrentConfigurationNode() {
    la.avdecc.controller.model.ConfigurationNode ret = new la.avdecc.controller.model.ConfigurationNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getCurrentConfigurationNode(swigCPtr), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each getter from here to getPtpPortNode takes a configuration index plus a per-type index and
  /// follows the non-owning, checked pattern of getEntityNode.
  /// </summary>
  public virtual la.avdecc.controller.model.AudioUnitNode getAudioUnitNode(ushort configurationIndex, ushort audioUnitIndex) {
    la.avdecc.controller.model.AudioUnitNode ret = new la.avdecc.controller.model.AudioUnitNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAudioUnitNode(swigCPtr, configurationIndex, audioUnitIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// streamIndex addresses a stream input within the given configuration.
  /// </summary>
  public virtual la.avdecc.controller.model.StreamInputNode getStreamInputNode(ushort configurationIndex, ushort streamIndex) {
    la.avdecc.controller.model.StreamInputNode ret = new la.avdecc.controller.model.StreamInputNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamInputNode(swigCPtr, configurationIndex, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-side counterpart of getStreamInputNode.
  /// </summary>
  public virtual la.avdecc.controller.model.StreamOutputNode getStreamOutputNode(ushort configurationIndex, ushort streamIndex) {
    la.avdecc.controller.model.StreamOutputNode ret = new la.avdecc.controller.model.StreamOutputNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamOutputNode(swigCPtr, configurationIndex, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The redundant stream index is a uint, unlike the ushort indices elsewhere. Input and output
  /// lookups both return RedundantStreamNode; only the native entry point differs.
  /// </summary>
  public virtual la.avdecc.controller.model.RedundantStreamNode getRedundantStreamInputNode(ushort configurationIndex, uint redundantStreamIndex) {
    la.avdecc.controller.model.RedundantStreamNode ret = new la.avdecc.controller.model.RedundantStreamNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getRedundantStreamInputNode(swigCPtr, configurationIndex, redundantStreamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-side counterpart of getRedundantStreamInputNode.
  /// </summary>
  public virtual la.avdecc.controller.model.RedundantStreamNode getRedundantStreamOutputNode(ushort configurationIndex, uint redundantStreamIndex) {
    la.avdecc.controller.model.RedundantStreamNode ret = new la.avdecc.controller.model.RedundantStreamNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getRedundantStreamOutputNode(swigCPtr, configurationIndex, redundantStreamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input jack lookup; see getJackOutputNode for the output side.
  /// </summary>
  public virtual la.avdecc.controller.model.JackInputNode getJackInputNode(ushort configurationIndex, ushort jackIndex) {
    la.avdecc.controller.model.JackInputNode ret = new la.avdecc.controller.model.JackInputNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getJackInputNode(swigCPtr, configurationIndex, jackIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual la.avdecc.controller.model.JackOutputNode getJackOutputNode(ushort configurationIndex, ushort jackIndex) {
    la.avdecc.controller.model.JackOutputNode ret = new la.avdecc.controller.model.JackOutputNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getJackOutputNode(swigCPtr, configurationIndex, jackIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual la.avdecc.controller.model.AvbInterfaceNode getAvbInterfaceNode(ushort configurationIndex, ushort avbInterfaceIndex) {
    la.avdecc.controller.model.AvbInterfaceNode ret = new la.avdecc.controller.model.AvbInterfaceNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAvbInterfaceNode(swigCPtr, configurationIndex, avbInterfaceIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual la.avdecc.controller.model.ClockSourceNode getClockSourceNode(ushort configurationIndex, ushort clockSourceIndex) {
    la.avdecc.controller.model.ClockSourceNode ret = new la.avdecc.controller.model.ClockSourceNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getClockSourceNode(swigCPtr, configurationIndex, clockSourceIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input and output stream ports share the StreamPortNode type; only the native entry point
  /// differs.
  /// </summary>
  public virtual la.avdecc.controller.model.StreamPortNode getStreamPortInputNode(ushort configurationIndex, ushort streamPortIndex) {
    la.avdecc.controller.model.StreamPortNode ret = new la.avdecc.controller.model.StreamPortNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamPortInputNode(swigCPtr, configurationIndex, streamPortIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual la.avdecc.controller.model.StreamPortNode getStreamPortOutputNode(ushort configurationIndex, ushort streamPortIndex) {
    la.avdecc.controller.model.StreamPortNode ret = new la.avdecc.controller.model.StreamPortNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamPortOutputNode(swigCPtr, configurationIndex, streamPortIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clusterIndex addresses an audio cluster within the configuration.
  /// </summary>
  public virtual la.avdecc.controller.model.AudioClusterNode getAudioClusterNode(ushort configurationIndex, ushort clusterIndex) {
    la.avdecc.controller.model.AudioClusterNode ret = new la.avdecc.controller.model.AudioClusterNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAudioClusterNode(swigCPtr, configurationIndex, clusterIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// controlIndex addresses a control within the configuration.
  /// </summary>
  public virtual la.avdecc.controller.model.ControlNode getControlNode(ushort configurationIndex, ushort controlIndex) {
    la.avdecc.controller.model.ControlNode ret = new la.avdecc.controller.model.ControlNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getControlNode(swigCPtr, configurationIndex, controlIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual la.avdecc.controller.model.ClockDomainNode getClockDomainNode(ushort configurationIndex, ushort clockDomainIndex) {
    la.avdecc.controller.model.ClockDomainNode ret = new la.avdecc.controller.model.ClockDomainNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getClockDomainNode(swigCPtr, configurationIndex, clockDomainIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual la.avdecc.controller.model.TimingNode getTimingNode(ushort configurationIndex, ushort timingIndex) {
    la.avdecc.controller.model.TimingNode ret = new la.avdecc.controller.model.TimingNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getTimingNode(swigCPtr, configurationIndex, timingIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ptpInstanceIndex addresses a PTP instance; getPtpPortNode below addresses ports by
  /// ptpPortIndex.
  /// </summary>
  public virtual la.avdecc.controller.model.PtpInstanceNode getPtpInstanceNode(ushort configurationIndex, ushort ptpInstanceIndex) {
    la.avdecc.controller.model.PtpInstanceNode ret = new la.avdecc.controller.model.PtpInstanceNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getPtpInstanceNode(swigCPtr, configurationIndex, ptpInstanceIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual la.avdecc.controller.model.PtpPortNode getPtpPortNode(ushort configurationIndex, ushort ptpPortIndex) {
    la.avdecc.controller.model.PtpPortNode ret = new la.avdecc.controller.model.PtpPortNode(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getPtpPortNode(swigCPtr, configurationIndex, ptpPortIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only node lookup that can return null: a zero pointer from the native side gives null.
  /// That conversion happens before the pending check, so a recorded failure still throws rather
  /// than returning null.
  /// </summary>
  public virtual la.avdecc.controller.model.LocaleNode findLocaleNode(ushort configurationIndex, string locale) {
    IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_findLocaleNode(swigCPtr, configurationIndex, locale);
    la.avdecc.controller.model.LocaleNode ret = (cPtr == IntPtr.Zero) ? null : new la.avdecc.controller.model.LocaleNode(cPtr, false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a configuration index; the one below takes it explicitly. Both return a
  /// non-owning AvdeccFixedString, and a null stringReference passes a zero pointer.
  /// </summary>
  public virtual la.avdecc.entity.model.AvdeccFixedString getLocalizedString(la.avdecc.entity.model.LocalizedStringReference stringReference) {
    la.avdecc.entity.model.AvdeccFixedString ret = new la.avdecc.entity.model.AvdeccFixedString(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getLocalizedString__SWIG_0(swigCPtr, la.avdecc.entity.model.LocalizedStringReference.getCPtr(stringReference)), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, with an explicit configurationIndex.
  /// </summary>
  public virtual la.avdecc.entity.model.AvdeccFixedString getLocalizedString(ushort configurationIndex, la.avdecc.entity.model.LocalizedStringReference stringReference) {
    la.avdecc.entity.model.AvdeccFixedString ret = new la.avdecc.entity.model.AvdeccFixedString(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getLocalizedString__SWIG_1(swigCPtr, configurationIndex, la.avdecc.entity.model.LocalizedStringReference.getCPtr(stringReference)), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a stream index, with no configuration index, and returns a non-owning view with a
  /// checked call.
  /// </summary>
  public virtual la.avdecc.entity.model.StreamInputConnectionInfo getSinkConnectionInformation(ushort streamIndex) {
    la.avdecc.entity.model.StreamInputConnectionInfo ret = new la.avdecc.entity.model.StreamInputConnectionInfo(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getSinkConnectionInformation(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, so the vector stays with the native entity. The NonRedundant variants below
  /// instead return an owning vector.
  /// </summary>
  public virtual AudioMappingVector getStreamPortInputAudioMappings(ushort streamPortIndex) {
    AudioMappingVector ret = new AudioMappingVector(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamPortInputAudioMappings(swigCPtr, streamPortIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned with ownership set, so this wrapper, not the entity, is responsible for the vector.
  /// </summary>
  public virtual AudioMappingVector getStreamPortInputNonRedundantAudioMappings(ushort streamPortIndex) {
    AudioMappingVector ret = new AudioMappingVector(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamPortInputNonRedundantAudioMappings(swigCPtr, streamPortIndex), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning like the input variant.
  /// </summary>
  public virtual AudioMappingVector getStreamPortOutputAudioMappings(ushort streamPortIndex) {
    AudioMappingVector ret = new AudioMappingVector(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamPortOutputAudioMappings(swigCPtr, streamPortIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning like getStreamPortInputNonRedundantAudioMappings.
  /// </summary>
  public virtual AudioMappingVector getStreamPortOutputNonRedundantAudioMappings(ushort streamPortIndex) {
    AudioMappingVector ret = new AudioMappingVector(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamPortOutputNonRedundantAudioMappings(swigCPtr, streamPortIndex), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning result computed for the given streamFormat. A null streamFormat passes a
  /// zero pointer, and any recorded failure is rethrown.
  /// </summary>
  public virtual StreamPortInvalidAudioMappings getStreamPortInputInvalidAudioMappingsForStreamFormat(ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat) {
    StreamPortInvalidAudioMappings ret = new StreamPortInvalidAudioMappings(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamPortInputInvalidAudioMappingsForStreamFormat(swigCPtr, streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat)), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the set for the given output stream.
  /// </summary>
  public virtual StreamIdentificationSet getStreamOutputConnections(ushort streamIndex) {
    StreamIdentificationSet ret = new StreamIdentificationSet(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getStreamOutputConnections(swigCPtr, streamIndex), false);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The counters below are 64-bit unsigned values read straight from native code, with no
  /// pending-exception check.
  /// </summary>
  public virtual ulong getAecpRetryCounter() {
    ulong ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAecpRetryCounter(swigCPtr);
    return ret;
  }

  public virtual ulong getAecpTimeoutCounter() {
    ulong ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAecpTimeoutCounter(swigCPtr);
    return ret;
  }

  public virtual ulong getAecpUnexpectedResponseCounter() {
    ulong ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAecpUnexpectedResponseCounter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning milliseconds wrapper over a native value.
  /// </summary>
  public virtual std.chrono.milliseconds getAecpResponseAverageTime() {
    std.chrono.milliseconds ret = new std.chrono.milliseconds(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getAecpResponseAverageTime(swigCPtr), false);
    return ret;
  }

  public virtual ulong getGalrilorAecpUnsolicitedCounter() {
    ulong ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getGalrilorAecpUnsolicitedCounter(swigCPtr);
    return ret;
  }

  public virtual ulong getGalrilorAecpUnsolicitedLossCounter() {
    ulong ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getGalrilorAecpUnsolicitedLossCounter(swigCPtr);
    return ret;
  }

  public virtual ulong getMvuAecpUnsolicitedCounter() {
    ulong ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getMvuAecpUnsolicitedCounter(swigCPtr);
    return ret;
  }

  public virtual ulong getMvuAecpUnsolicitedLossCounter() {
    ulong ret = avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getMvuAecpUnsolicitedLossCounter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning like getAecpResponseAverageTime.
  /// </summary>
  public virtual std.chrono.milliseconds getEnumerationTime() {
    std.chrono.milliseconds ret = new std.chrono.milliseconds(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getEnumerationTime(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Non-owning: as Diagnostics.Dispose shows, disposing the result only zeroes its handle and
  /// never deletes the native record.
  /// </summary>
  public virtual Diagnostics getDiagnostics() {
    Diagnostics ret = new Diagnostics(avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_getDiagnostics(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Passes the visitor's pointer, so a null visitor becomes a zero pointer. There is no
  /// pending-exception check.
  /// </summary>
  public virtual void accept(la.avdecc.controller.model.EntityModelVisitor visitor, bool visitAllConfigurations) {
    avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_accept__SWIG_0(swigCPtr, la.avdecc.controller.model.EntityModelVisitor.getCPtr(visitor), visitAllConfigurations);
  }

  /// <summary>
  /// Overload without visitAllConfigurations; the native side receives no flag.
  /// </summary>
  public virtual void accept(la.avdecc.controller.model.EntityModelVisitor visitor) {
    avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_accept__SWIG_1(swigCPtr, la.avdecc.controller.model.EntityModelVisitor.getCPtr(visitor));
  }

  /// <summary>
  /// Forwards the call and returns nothing; no pending-exception check.
  /// </summary>
  public virtual void lockEntity() {
    avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_lockEntity(swigCPtr);
  }

  /// <summary>
  /// Forwards the call like lockEntity; no pending-exception check.
  /// </summary>
  public virtual void unlockEntity() {
    avdeccControllerPINVOKE.talvoto_controller_ControlledEntity_unlockEntity(swigCPtr);
  }

}

}
