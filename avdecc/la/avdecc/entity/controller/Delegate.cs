/*
 * Lets managed code receive a native controller delegate's notifications by subclassing and
 * overriding virtual methods. Each instance holds a handle to a native object and a flag saying
 * whether this wrapper must delete it; Dispose, the finalizer and swigRelease all act on that pair
 * under the same rules. The two public constructors create the native object and then call
 * SwigDirectorConnect. SwigDirectorConnect uses reflection to find which of the 75 virtual
 * callbacks the runtime type overrides, wraps each one in a private trampoline delegate, and hands
 * all 75 slots to native code, leaving null the slots that are not overridden. Native code then
 * calls a trampoline, which turns raw pointers into wrapper objects and invokes the override,
 * while a direct call to a base virtual method forwards to the native implementation and rethrows
 * any exception it left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.entity.controller {

/// <summary>
/// Implements IDisposable because an instance may own a native object that the garbage collector
/// cannot free. Members numbered 0 to 74 further down (delegate types, delegate fields, type arrays
/// and trampolines) match the 75 virtual callbacks one to one, in declaration order, and that
/// numbering is what ties them together.
/// </summary>
public class Delegate : global::System.IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef pairs the pointer with this wrapper, so the wrapper
  /// stays reachable for the whole of each P/Invoke call that receives it. After disposal or
  /// release it becomes a zero handle, and Dispose relies on that zero value so that a second
  /// disposal does nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose deletes only while it is true
  /// and clears it first, so the native delete runs at most once. swigRelease clears it to hand the
  /// pointer to its caller. It is protected, so subclasses can read it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. Unlike the two public constructors
  /// further down, it does not call SwigDirectorConnect, so overrides on a wrapper built this way
  /// are not wired to native callbacks by this constructor. Passing true makes this wrapper delete
  /// the pointer when disposed; pass false when the object is owned elsewhere.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Delegate(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to give to native calls. A null wrapper maps to a zero handle instead of
  /// throwing, which is why every forwarding method below can take null object arguments and pass
  /// them on as null pointers. Ownership is left unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Delegate obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership of the native object out of the wrapper and returns its handle. It throws
  /// ApplicationException if this wrapper does not own the object, since it cannot give away
  /// something it would never delete. For an owned wrapper it clears ownership and then disposes,
  /// so the handle is zeroed without deleting the native object, and the caller holds the only
  /// remaining reference. A null argument yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Delegate obj) {
    if (obj != null) {
      // Checked before any field changes, so a failed release leaves the wrapper exactly as it was
      // and still usable.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be copied here, before Dispose replaces swigCPtr with a zero handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first is what keeps the Dispose call on the next line from deleting the
      // native object that is being handed out.
      obj.swigCMemOwn = false;
      // Dispose also suppresses finalization, so the finalizer will not later act on the pointer
      // that was handed out.
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs on the finalizer thread if Dispose was never called. It still deletes an owned native
  /// object, and it passes false to the shared routine to mark that it was not reached through
  /// Dispose.
  /// </summary>
  ~Delegate() {
    Dispose(false);
  }

  public void Dispose() {
    // Does the cleanup first, then tells the garbage collector to skip the finalizer; a finalizer
    // that did run would only find a zero handle.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose, the finalizer and swigRelease. The disposing argument is never
  /// read, so every path does the same work. It is virtual so a subclass can add its own cleanup;
  /// an override that does not call this base version leaves the native object undeleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent disposal, so only one caller can see the
    // nonzero handle and issue the native delete.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, and the whole routine
      // then does nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the native delete is issued, so no later pass through here
        // can delete the same object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::avdeccPINVOKE.delete_talvoto_entity_controller_Delegate(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // referring to it once disposed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Base behaviour of the transport-error callback: passes this object's handle and the
  /// controller's handle to the native implementation of the same callback. A subclass override is
  /// reached from native code through SwigDirectorMethodonTransportError, and an override that
  /// calls base.onTransportError hands the call back to native code. This is the only forwarding
  /// method with no pending-exception check after the call.
  /// </summary>
  public virtual void onTransportError(Interface controller) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onTransportError(swigCPtr, Interface.getCPtr(controller));
  }

  /// <summary>
  /// Base behaviour of the entity-online callback: passes the controller, the identifier and the
  /// entity to the native implementation as handles from their getCPtr methods, so null arguments
  /// arrive there as zero pointers. An override is detected only if its parameters are exactly
  /// Interface, UniqueIdentifier and Entity, as listed in swigMethodTypes1.
  /// </summary>
  public virtual void onEntityOnline(Interface controller, la.avdecc.UniqueIdentifier entityID, Entity entity) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityOnline(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), Entity.getCPtr(entity));
    // Checked right after the native call, so that an exception native code recorded there is
    // thrown to the caller of this method instead of being left pending. Every forwarding method
    // below ends with this same check.
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument handling as onEntityOnline. swigMethodTypes1 and swigMethodTypes2 hold identical
  /// types, so SwigDirectorConnect can tell the two apart only by name.
  /// </summary>
  public virtual void onEntityUpdate(Interface controller, la.avdecc.UniqueIdentifier entityID, Entity entity) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityUpdate(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), Entity.getCPtr(entity));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards an offline notice that carries only the controller and the identifier, with no
  /// Entity. An override that needs details seen in earlier online or update callbacks has to look
  /// them up by the identifier.
  /// </summary>
  public virtual void onEntityOffline(Interface controller, la.avdecc.UniqueIdentifier entityID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityOffline(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a sniffed controller connect response. Both stream identifications and the flags
  /// travel as handles, while status, an enum, is cast to int. The trampoline casts the int back
  /// with no range check, so an override can receive a ControlStatus value that has no named
  /// member.
  /// </summary>
  public virtual void onControllerConnectResponseSniffed(Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, global::ConnectionFlags flags, LocalEntity.ControlStatus status) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onControllerConnectResponseSniffed(swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, global::ConnectionFlags.getCPtr(flags), (int)status);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same six-argument forwarding as onControllerConnectResponseSniffed: handles for both stream
  /// identifications and the flags, and an int cast for status. connectionCount is a ushort passed
  /// on unchanged, so any value from 0 to 65535 reaches native code without checks.
  /// </summary>
  public virtual void onControllerDisconnectResponseSniffed(Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, global::ConnectionFlags flags, LocalEntity.ControlStatus status) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onControllerDisconnectResponseSniffed(swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, global::ConnectionFlags.getCPtr(flags), (int)status);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Third of the six callbacks that share one parameter list (swigMethodTypes4 through 9). A typo
  /// in the name string used for it in SwigDirectorConnect would leave an override silently
  /// unconnected, because the type check alone cannot tell these six apart.
  /// </summary>
  public virtual void onListenerConnectResponseSniffed(Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, global::ConnectionFlags flags, LocalEntity.ControlStatus status) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onListenerConnectResponseSniffed(swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, global::ConnectionFlags.getCPtr(flags), (int)status);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fourth of the six sniffed-response callbacks with identical signatures. Status crosses as
  /// (int)status, so any ControlStatus value, named or not, reaches the native side as its
  /// underlying integer.
  /// </summary>
  public virtual void onListenerDisconnectResponseSniffed(Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, global::ConnectionFlags flags, LocalEntity.ControlStatus status) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onListenerDisconnectResponseSniffed(swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, global::ConnectionFlags.getCPtr(flags), (int)status);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a sniffed talker stream-state response with the same argument layout as the connect
  /// and disconnect variants. Each StreamIdentification is passed as its own handle, so passing one
  /// object for both sends the same pointer twice.
  /// </summary>
  public virtual void onGetTalkerStreamStateResponseSniffed(Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, global::ConnectionFlags flags, LocalEntity.ControlStatus status) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onGetTalkerStreamStateResponseSniffed(swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, global::ConnectionFlags.getCPtr(flags), (int)status);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the six sniffed-response callbacks. Its trampoline builds the same wrappers as the
  /// other five: non-owning stream identifications and an owning flags wrapper.
  /// </summary>
  public virtual void onGetListenerStreamStateResponseSniffed(Interface controller, la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, ushort connectionCount, global::ConnectionFlags flags, LocalEntity.ControlStatus status) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onGetListenerStreamStateResponseSniffed(swigCPtr, Interface.getCPtr(controller), la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), connectionCount, global::ConnectionFlags.getCPtr(flags), (int)status);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards only the controller and the identifier. Detection uses swigMethodTypes10, which holds
  /// the same types as swigMethodTypes3 for onEntityOffline, so here too only the name separates
  /// them.
  /// </summary>
  public virtual void onDeregisteredFromUnsolicitedNotifications(Interface controller, la.avdecc.UniqueIdentifier entityID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onDeregisteredFromUnsolicitedNotifications(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards an acquisition notice with two identifiers, the entity and its owner, followed by the
  /// descriptor it concerns. descriptorType is an enum and crosses as int; descriptorIndex is a
  /// ushort passed by value.
  /// </summary>
  public virtual void onEntityAcquired(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.UniqueIdentifier owningEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityAcquired(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.UniqueIdentifier.getCPtr(owningEntity), (int)descriptorType, descriptorIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of onEntityAcquired, with identical parameters and marshaling. swigMethodTypes11
  /// and 12 are equal, so an override with a misspelled name cannot be caught by its types.
  /// </summary>
  public virtual void onEntityReleased(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.UniqueIdentifier owningEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityReleased(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.UniqueIdentifier.getCPtr(owningEntity), (int)descriptorType, descriptorIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same layout as the acquire and release callbacks, with the second identifier named
  /// lockingEntity. The trampoline wraps both identifiers with ownership set.
  /// </summary>
  public virtual void onEntityLocked(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.UniqueIdentifier lockingEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityLocked(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.UniqueIdentifier.getCPtr(lockingEntity), (int)descriptorType, descriptorIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlock counterpart of onEntityLocked, forwarded the same way. The acquire, release, lock and
  /// unlock callbacks (indices 11 to 14) all share one parameter list.
  /// </summary>
  public virtual void onEntityUnlocked(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.UniqueIdentifier lockingEntity, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityUnlocked(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.UniqueIdentifier.getCPtr(lockingEntity), (int)descriptorType, descriptorIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the new configuration index as a plain ushort. No wrapper object is built for it in
  /// either direction.
  /// </summary>
  public virtual void onConfigurationChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onConfigurationChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a stream input format change, with streamFormat passed as a handle. Its trampoline
  /// builds the StreamFormat wrapper with ownership set, unlike most object arguments in this
  /// class.
  /// </summary>
  public virtual void onStreamInputFormatChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamInputFormatChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-side twin of onStreamInputFormatChanged with identical parameters, so swigMethodTypes16
  /// and 17 match and only the name differs.
  /// </summary>
  public virtual void onStreamOutputFormatChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamOutputFormatChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards audio mapping changes for an input stream port. streamPortIndex, numberOfMaps and
  /// mapIndex are passed on untouched and are not compared here with the size of mappings. With
  /// three ushort parameters in a row, swapping two of them at a call site still compiles.
  /// </summary>
  public virtual void onStreamPortInputAudioMappingsChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamPortIndex, ushort numberOfMaps, ushort mapIndex, global::AudioMappingVector mappings) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamPortIndex, numberOfMaps, mapIndex, global::AudioMappingVector.getCPtr(mappings));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-port twin of the input mappings callback. Overrides receive mappings through a
  /// non-owning AudioMappingVector wrapper.
  /// </summary>
  public virtual void onStreamPortOutputAudioMappingsChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamPortIndex, ushort numberOfMaps, ushort mapIndex, global::AudioMappingVector mappings) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamPortIndex, numberOfMaps, mapIndex, global::AudioMappingVector.getCPtr(mappings));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards stream input info. fromGetStreamInfoResponse is a bool passed straight through, so a
  /// handler can tell whether this call came with that flag set. The info wrapper built by the
  /// trampoline does not own its native object.
  /// </summary>
  public virtual void onStreamInputInfoChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, bool fromGetStreamInfoResponse) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamInputInfoChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, la.avdecc.entity.model.StreamInfo.getCPtr(info), fromGetStreamInfoResponse);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output twin of onStreamInputInfoChanged, identical in parameters and marshaling.
  /// </summary>
  public virtual void onStreamOutputInfoChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, bool fromGetStreamInfoResponse) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamOutputInfoChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, la.avdecc.entity.model.StreamInfo.getCPtr(info), fromGetStreamInfoResponse);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a new entity name as an AvdeccFixedString handle. The wrapper the trampoline builds
  /// for overrides does not own it.
  /// </summary>
  public virtual void onEntityNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.model.AvdeccFixedString entityName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as onEntityNameChanged: three parameters and no configuration index.
  /// swigMethodTypes22 and 23 are equal.
  /// </summary>
  public virtual void onEntityGroupNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.model.AvdeccFixedString entityGroupName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityGroupNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityGroupName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the name callbacks that are scoped to a configuration, with configurationIndex placed
  /// before the name.
  /// </summary>
  public virtual void onConfigurationNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString configurationName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onConfigurationNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(configurationName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Carries a configuration index and an audio unit index before the name. This five-parameter
  /// shape (Interface, UniqueIdentifier, ushort, ushort, AvdeccFixedString) repeats for every
  /// descriptor-name callback through onPtpPortNameChanged, indices 25 to 38, so their names are
  /// the only thing that tells them apart during override detection.
  /// </summary>
  public virtual void onAudioUnitNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString audioUnitName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAudioUnitNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(audioUnitName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream input name. configurationIndex comes first and streamIndex second; both are ushort, so
  /// mixing them up at a call site gives no compile error.
  /// </summary>
  public virtual void onStreamInputNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamInputNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(streamName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream output name, forwarded exactly like the input variant.
  /// </summary>
  public virtual void onStreamOutputNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamOutputNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(streamName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack input name, with jackIndex as the second index.
  /// </summary>
  public virtual void onJackInputNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString jackName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onJackInputNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(jackName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack output name, with the same forwarding and pending-exception check as the input variant.
  /// </summary>
  public virtual void onJackOutputNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString jackName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onJackOutputNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(jackName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AVB interface name, with avbInterfaceIndex as the second ushort.
  /// </summary>
  public virtual void onAvbInterfaceNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString avbInterfaceName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAvbInterfaceNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(avbInterfaceName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock source name; clockSourceIndex is the descriptor index sent after the configuration
  /// index.
  /// </summary>
  public virtual void onClockSourceNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort clockSourceIndex, la.avdecc.entity.model.AvdeccFixedString clockSourceName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onClockSourceNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, clockSourceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(clockSourceName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Memory object name. The memory object's length has its own callback,
  /// onMemoryObjectLengthChanged, which takes the same two indices.
  /// </summary>
  public virtual void onMemoryObjectNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString memoryObjectName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onMemoryObjectNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(memoryObjectName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio cluster name, with the same layout as the other descriptor-name callbacks.
  /// </summary>
  public virtual void onAudioClusterNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString audioClusterName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAudioClusterNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(audioClusterName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control name. The control's values arrive separately through onControlValuesChanged, which
  /// takes no configuration index.
  /// </summary>
  public virtual void onControlNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort controlIndex, la.avdecc.entity.model.AvdeccFixedString controlName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onControlNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, controlIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(controlName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock domain name. The clock domain index also appears, without a configuration index, in
  /// onClockSourceChanged and onClockDomainCountersChanged.
  /// </summary>
  public virtual void onClockDomainNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString clockDomainName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onClockDomainNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(clockDomainName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timing descriptor name, passed on with its configuration and timing indices.
  /// </summary>
  public virtual void onTimingNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort timingIndex, la.avdecc.entity.model.AvdeccFixedString timingName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onTimingNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, timingIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(timingName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP instance name, passed on with its configuration and instance indices.
  /// </summary>
  public virtual void onPtpInstanceNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort ptpInstanceIndex, la.avdecc.entity.model.AvdeccFixedString ptpInstanceName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onPtpInstanceNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, ptpInstanceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(ptpInstanceName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP port name, the last of the fourteen descriptor-name callbacks that share the
  /// five-parameter shape.
  /// </summary>
  public virtual void onPtpPortNameChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString ptpPortName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onPtpPortNameChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(ptpPortName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a new association identifier. Both identifiers cross as handles, and in the
  /// trampoline both wrappers are built with ownership set.
  /// </summary>
  public virtual void onAssociationIDChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.UniqueIdentifier associationID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAssociationIDChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.UniqueIdentifier.getCPtr(associationID));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards an audio unit sampling rate. audioUnitIndex comes without a configuration index, and
  /// the SamplingRate wrapper given to overrides is built with ownership set.
  /// </summary>
  public virtual void onAudioUnitSamplingRateChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort audioUnitIndex, la.avdecc.entity.model.SamplingRate samplingRate) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAudioUnitSamplingRateChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), audioUnitIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Video cluster variant, identical in types to the audio unit and sensor cluster variants
  /// (swigMethodTypes40 to 42).
  /// </summary>
  public virtual void onVideoClusterSamplingRateChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort videoClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onVideoClusterSamplingRateChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), videoClusterIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sensor cluster variant of the sampling-rate callback, with the same owning SamplingRate
  /// wrapper in its trampoline.
  /// </summary>
  public virtual void onSensorClusterSamplingRateChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort sensorClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onSensorClusterSamplingRateChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), sensorClusterIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards two ushort indices, the clock domain and the selected clock source. No wrapper object
  /// is involved apart from the identifier.
  /// </summary>
  public virtual void onClockSourceChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort clockDomainIndex, ushort clockSourceIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onClockSourceChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), clockDomainIndex, clockSourceIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards packed control values as a MemoryBuffer handle. The buffer is not unpacked here, and
  /// the trampoline gives overrides a non-owning MemoryBuffer wrapper.
  /// </summary>
  public virtual void onControlValuesChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort controlIndex, la.avdecc.MemoryBuffer packedControlValues) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onControlValuesChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), controlIndex, la.avdecc.MemoryBuffer.getCPtr(packedControlValues));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four start and stop callbacks (indices 45 to 48) share the parameter list (Interface,
  /// UniqueIdentifier, ushort). So do onUnbindStream at index 66 and the two unsolicited-received
  /// callbacks at 73 and 74.
  /// </summary>
  public virtual void onStreamInputStarted(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamInputStarted(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output stream started, forwarded with streamIndex as a plain ushort.
  /// </summary>
  public virtual void onStreamOutputStarted(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamOutputStarted(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Input stream stopped, forwarded like the started variants.
  /// </summary>
  public virtual void onStreamInputStopped(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamInputStopped(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output stream stopped, forwarded like the started variants.
  /// </summary>
  public virtual void onStreamOutputStopped(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamOutputStopped(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards AVB info for one AVB interface. The AvbInfo wrapper given to overrides does not own
  /// its native object.
  /// </summary>
  public virtual void onAvbInfoChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort avbInterfaceIndex, la.avdecc.entity.model.AvbInfo info) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAvbInfoChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), avbInterfaceIndex, la.avdecc.entity.model.AvbInfo.getCPtr(info));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards an AS path for one AVB interface, with the same index and ownership handling as
  /// onAvbInfoChanged.
  /// </summary>
  public virtual void onAsPathChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort avbInterfaceIndex, la.avdecc.entity.model.AsPath asPath) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAsPathChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), avbInterfaceIndex, la.avdecc.entity.model.AsPath.getCPtr(asPath));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards entity-level counters as two handles, a flags object and a counter array. No
  /// descriptor index is sent at entity level, so this method has four parameters where the other
  /// counter callbacks have five.
  /// </summary>
  public virtual void onEntityCountersChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, global::EntityCounterValidFlags validCounters, global::DescriptorCounterArray counters) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityCountersChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), global::EntityCounterValidFlags.getCPtr(validCounters), global::DescriptorCounterArray.getCPtr(counters));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AVB interface counters, with the interface index before the flags. Each counter callback has
  /// its own flags type but all use DescriptorCounterArray, so the flags type is what makes their
  /// type arrays differ.
  /// </summary>
  public virtual void onAvbInterfaceCountersChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort avbInterfaceIndex, global::AvbInterfaceCounterValidFlags validCounters, global::DescriptorCounterArray counters) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAvbInterfaceCountersChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), avbInterfaceIndex, global::AvbInterfaceCounterValidFlags.getCPtr(validCounters), global::DescriptorCounterArray.getCPtr(counters));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock domain counters, with ClockDomainCounterValidFlags as the distinguishing flags type.
  /// </summary>
  public virtual void onClockDomainCountersChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort clockDomainIndex, global::ClockDomainCounterValidFlags validCounters, global::DescriptorCounterArray counters) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onClockDomainCountersChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), clockDomainIndex, global::ClockDomainCounterValidFlags.getCPtr(validCounters), global::DescriptorCounterArray.getCPtr(counters));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream input counters, with StreamInputCounterValidFlags as the distinguishing flags type.
  /// </summary>
  public virtual void onStreamInputCountersChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, global::StreamInputCounterValidFlags validCounters, global::DescriptorCounterArray counters) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamInputCountersChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, global::StreamInputCounterValidFlags.getCPtr(validCounters), global::DescriptorCounterArray.getCPtr(counters));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream output counters. StreamOutputCounterValidFlags is written without the global:: prefix
  /// the other flags types use, so its lookup starts from this namespace. swigMethodTypes55 and the
  /// trampoline use the same spelling, so all three resolve to the same type.
  /// </summary>
  public virtual void onStreamOutputCountersChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, StreamOutputCounterValidFlags validCounters, global::DescriptorCounterArray counters) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamOutputCountersChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, StreamOutputCounterValidFlags.getCPtr(validCounters), global::DescriptorCounterArray.getCPtr(counters));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards mappings added to an input stream port. Unlike the Changed variants, it has no
  /// numberOfMaps or mapIndex.
  /// </summary>
  public virtual void onStreamPortInputAudioMappingsAdded(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamPortIndex, global::AudioMappingVector mappings) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsAdded(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamPortIndex, global::AudioMappingVector.getCPtr(mappings));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-port counterpart of the mappings-added callback.
  /// </summary>
  public virtual void onStreamPortOutputAudioMappingsAdded(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamPortIndex, global::AudioMappingVector mappings) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsAdded(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamPortIndex, global::AudioMappingVector.getCPtr(mappings));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards mappings removed from an input stream port, with the same parameters as the added
  /// variants.
  /// </summary>
  public virtual void onStreamPortInputAudioMappingsRemoved(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamPortIndex, global::AudioMappingVector mappings) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamPortInputAudioMappingsRemoved(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamPortIndex, global::AudioMappingVector.getCPtr(mappings));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-port counterpart of the mappings-removed callback. swigMethodTypes56 through 59 are
  /// identical, so these four differ only by name.
  /// </summary>
  public virtual void onStreamPortOutputAudioMappingsRemoved(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamPortIndex, global::AudioMappingVector mappings) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamPortOutputAudioMappingsRemoved(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamPortIndex, global::AudioMappingVector.getCPtr(mappings));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the new length as a ulong, passed across unchanged alongside the configuration and
  /// memory object indices.
  /// </summary>
  public virtual void onMemoryObjectLengthChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort configurationIndex, ushort memoryObjectIndex, ulong length) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onMemoryObjectLengthChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), configurationIndex, memoryObjectIndex, length);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards operation progress. descriptorType crosses as int, and operationID and
  /// percentComplete as ushort; percentComplete is not clamped to any range here.
  /// </summary>
  public virtual void onOperationStatus(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, ushort percentComplete) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onOperationStatus(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), (int)descriptorType, descriptorIndex, operationID, percentComplete);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a maximum transit time as the handle of a nanoseconds object. The trampoline's
  /// wrapper for it does not own its native object.
  /// </summary>
  public virtual void onMaxTransitTimeChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, std.chrono.nanoseconds maxTransitTime) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onMaxTransitTimeChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, std.chrono.nanoseconds.getCPtr(maxTransitTime));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a system identifier together with its name. In the trampoline systemUniqueID is
  /// wrapped with ownership set and systemName without.
  /// </summary>
  public virtual void onSystemUniqueIDChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, la.avdecc.UniqueIdentifier systemUniqueID, la.avdecc.entity.model.AvdeccFixedString systemName) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onSystemUniqueIDChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), la.avdecc.UniqueIdentifier.getCPtr(systemUniqueID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(systemName));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// defaultPriority is an enum and crosses as int, while mcrInfo travels as a handle.
  /// </summary>
  public virtual void onMediaClockReferenceInfoChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort clockDomainIndex, la.avdecc.entity.model.DefaultMediaClockReferencePriority defaultPriority, la.avdecc.entity.model.MediaClockReferenceInfo mcrInfo) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onMediaClockReferenceInfoChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), clockDomainIndex, (int)defaultPriority, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(mcrInfo));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a bind notice for a stream input, with the talker stream identification and
  /// BindStreamFlags. In the trampoline the flags wrapper owns its object and the stream
  /// identification wrapper does not.
  /// </summary>
  public virtual void onBindStream(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamIdentification talkerStream, global::BindStreamFlags flags) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onBindStream(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), global::BindStreamFlags.getCPtr(flags));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unbind counterpart that carries only the stream index, with the same parameter list as the
  /// start and stop callbacks.
  /// </summary>
  public virtual void onUnbindStream(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onUnbindStream(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards extended stream input info as a handle. This class has only an input variant of it.
  /// </summary>
  public virtual void onStreamInputInfoExChanged(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort streamIndex, la.avdecc.entity.model.StreamInputInfoEx info) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onStreamInputInfoExChanged(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), streamIndex, la.avdecc.entity.model.StreamInputInfoEx.getCPtr(info));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Identify notification carrying only the controller and the identifier.
  /// </summary>
  public virtual void onEntityIdentifyNotification(Interface controller, la.avdecc.UniqueIdentifier entityID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onEntityIdentifyNotification(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of three AECP callbacks (retry, timeout, unexpected response) with identical parameters.
  /// Their trampolines wrap entityID without ownership, unlike the identifier wrappers in the
  /// callbacks above.
  /// </summary>
  public virtual void onAecpRetry(Interface controller, la.avdecc.UniqueIdentifier entityID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAecpRetry(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timeout variant, forwarded and detected the same way as onAecpRetry.
  /// </summary>
  public virtual void onAecpTimeout(Interface controller, la.avdecc.UniqueIdentifier entityID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAecpTimeout(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unexpected-response variant, the third callback with the (Interface, UniqueIdentifier) shape
  /// in this group.
  /// </summary>
  public virtual void onAecpUnexpectedResponse(Interface controller, la.avdecc.UniqueIdentifier entityID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAecpUnexpectedResponse(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a response time as the handle of a milliseconds object.
  /// </summary>
  public virtual void onAecpResponseTime(Interface controller, la.avdecc.UniqueIdentifier entityID, std.chrono.milliseconds responseTime) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onAecpResponseTime(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), std.chrono.milliseconds.getCPtr(responseTime));
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards an unsolicited-received notice with its sequenceID, a ushort passed on unchanged.
  /// </summary>
  public virtual void onGalrilorAecpUnsolicitedReceived(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort sequenceID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onGalrilorAecpUnsolicitedReceived(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), sequenceID);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same layout as onGalrilorAecpUnsolicitedReceived. swigMethodTypes73 and 74 are equal.
  /// </summary>
  public virtual void onMvuAecpUnsolicitedReceived(Interface controller, la.avdecc.UniqueIdentifier entityID, ushort sequenceID) {
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_onMvuAecpUnsolicitedReceived(swigCPtr, Interface.getCPtr(controller), la.avdecc.UniqueIdentifier.getCPtr(entityID), sequenceID);
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects the overridden callbacks. The
  /// connection runs only after the chained constructor has stored the handle, because
  /// SwigDirectorConnect passes swigCPtr to native code. When called from a subclass, this runs
  /// before the subclass constructor body, so a callback that arrived in between would run an
  /// override on an object whose subclass fields are not yet set.
  /// </summary>
  public Delegate() : this(global::avdeccPINVOKE.new_talvoto_entity_controller_Delegate__SWIG_0(), true) {
    // GetType() already reports the most-derived type even inside this base constructor, so
    // SwigDirectorConnect finds the subclass overrides.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates a native copy of another wrapper's native object and owns it. A null argument sends a
  /// zero pointer. Any exception the native copy left pending is thrown before callbacks are
  /// connected, so a failed copy never reaches SwigDirectorConnect.
  /// </summary>
  public Delegate(Delegate arg0) : this(global::avdeccPINVOKE.new_talvoto_entity_controller_Delegate__SWIG_1(Delegate.getCPtr(arg0)), true) {
    if (global::avdeccPINVOKE.SWIGPendingException.Pending) throw global::avdeccPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// For each of the 75 callbacks, asks SwigDerivedClassHasMethod whether the runtime type
  /// overrides it with exactly the types in the matching swigMethodTypes array, and only then
  /// stores a trampoline delegate in the matching swigDelegate field. Slots whose callbacks are not
  /// overridden stay null; for a plain Delegate instance all 75 stay null. Keeping the delegates in
  /// instance fields matters because the garbage collector cannot see the function pointers native
  /// code holds.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 ties together this name string, swigMethodTypes0, SwigDelegateDelegate_0, the
    // trampoline and swigDelegate0. Renaming a virtual method or changing its parameters without
    // updating its name string and type array makes this check fail silently, and the override is
    // then never called from native code.
    if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDelegate_0(SwigDirectorMethodonTransportError);
    if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDelegate_1(SwigDirectorMethodonEntityOnline);
    if (SwigDerivedClassHasMethod("onEntityUpdate", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDelegate_2(SwigDirectorMethodonEntityUpdate);
    if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDelegate_3(SwigDirectorMethodonEntityOffline);
    // Indices 4 to 9 use identical type arrays, so in this run of checks only the name strings
    // tell the callbacks apart.
    if (SwigDerivedClassHasMethod("onControllerConnectResponseSniffed", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDelegate_4(SwigDirectorMethodonControllerConnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onControllerDisconnectResponseSniffed", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDelegate_5(SwigDirectorMethodonControllerDisconnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onListenerConnectResponseSniffed", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDelegate_6(SwigDirectorMethodonListenerConnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onListenerDisconnectResponseSniffed", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDelegate_7(SwigDirectorMethodonListenerDisconnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onGetTalkerStreamStateResponseSniffed", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDelegate_8(SwigDirectorMethodonGetTalkerStreamStateResponseSniffed);
    if (SwigDerivedClassHasMethod("onGetListenerStreamStateResponseSniffed", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDelegate_9(SwigDirectorMethodonGetListenerStreamStateResponseSniffed);
    if (SwigDerivedClassHasMethod("onDeregisteredFromUnsolicitedNotifications", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDelegate_10(SwigDirectorMethodonDeregisteredFromUnsolicitedNotifications);
    if (SwigDerivedClassHasMethod("onEntityAcquired", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDelegate_11(SwigDirectorMethodonEntityAcquired);
    if (SwigDerivedClassHasMethod("onEntityReleased", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDelegate_12(SwigDirectorMethodonEntityReleased);
    if (SwigDerivedClassHasMethod("onEntityLocked", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDelegate_13(SwigDirectorMethodonEntityLocked);
    if (SwigDerivedClassHasMethod("onEntityUnlocked", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDelegate_14(SwigDirectorMethodonEntityUnlocked);
    if (SwigDerivedClassHasMethod("onConfigurationChanged", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDelegate_15(SwigDirectorMethodonConfigurationChanged);
    if (SwigDerivedClassHasMethod("onStreamInputFormatChanged", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDelegate_16(SwigDirectorMethodonStreamInputFormatChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputFormatChanged", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDelegate_17(SwigDirectorMethodonStreamOutputFormatChanged);
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDelegate_18(SwigDirectorMethodonStreamPortInputAudioMappingsChanged);
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDelegate_19(SwigDirectorMethodonStreamPortOutputAudioMappingsChanged);
    if (SwigDerivedClassHasMethod("onStreamInputInfoChanged", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDelegate_20(SwigDirectorMethodonStreamInputInfoChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputInfoChanged", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDelegate_21(SwigDirectorMethodonStreamOutputInfoChanged);
    if (SwigDerivedClassHasMethod("onEntityNameChanged", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDelegate_22(SwigDirectorMethodonEntityNameChanged);
    if (SwigDerivedClassHasMethod("onEntityGroupNameChanged", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDelegate_23(SwigDirectorMethodonEntityGroupNameChanged);
    if (SwigDerivedClassHasMethod("onConfigurationNameChanged", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDelegate_24(SwigDirectorMethodonConfigurationNameChanged);
    if (SwigDerivedClassHasMethod("onAudioUnitNameChanged", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDelegate_25(SwigDirectorMethodonAudioUnitNameChanged);
    if (SwigDerivedClassHasMethod("onStreamInputNameChanged", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDelegate_26(SwigDirectorMethodonStreamInputNameChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputNameChanged", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDelegate_27(SwigDirectorMethodonStreamOutputNameChanged);
    if (SwigDerivedClassHasMethod("onJackInputNameChanged", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDelegate_28(SwigDirectorMethodonJackInputNameChanged);
    if (SwigDerivedClassHasMethod("onJackOutputNameChanged", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateDelegate_29(SwigDirectorMethodonJackOutputNameChanged);
    if (SwigDerivedClassHasMethod("onAvbInterfaceNameChanged", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateDelegate_30(SwigDirectorMethodonAvbInterfaceNameChanged);
    if (SwigDerivedClassHasMethod("onClockSourceNameChanged", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateDelegate_31(SwigDirectorMethodonClockSourceNameChanged);
    if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateDelegate_32(SwigDirectorMethodonMemoryObjectNameChanged);
    if (SwigDerivedClassHasMethod("onAudioClusterNameChanged", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateDelegate_33(SwigDirectorMethodonAudioClusterNameChanged);
    if (SwigDerivedClassHasMethod("onControlNameChanged", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateDelegate_34(SwigDirectorMethodonControlNameChanged);
    if (SwigDerivedClassHasMethod("onClockDomainNameChanged", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateDelegate_35(SwigDirectorMethodonClockDomainNameChanged);
    if (SwigDerivedClassHasMethod("onTimingNameChanged", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateDelegate_36(SwigDirectorMethodonTimingNameChanged);
    if (SwigDerivedClassHasMethod("onPtpInstanceNameChanged", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateDelegate_37(SwigDirectorMethodonPtpInstanceNameChanged);
    if (SwigDerivedClassHasMethod("onPtpPortNameChanged", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateDelegate_38(SwigDirectorMethodonPtpPortNameChanged);
    if (SwigDerivedClassHasMethod("onAssociationIDChanged", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateDelegate_39(SwigDirectorMethodonAssociationIDChanged);
    if (SwigDerivedClassHasMethod("onAudioUnitSamplingRateChanged", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateDelegate_40(SwigDirectorMethodonAudioUnitSamplingRateChanged);
    if (SwigDerivedClassHasMethod("onVideoClusterSamplingRateChanged", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateDelegate_41(SwigDirectorMethodonVideoClusterSamplingRateChanged);
    if (SwigDerivedClassHasMethod("onSensorClusterSamplingRateChanged", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateDelegate_42(SwigDirectorMethodonSensorClusterSamplingRateChanged);
    if (SwigDerivedClassHasMethod("onClockSourceChanged", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateDelegate_43(SwigDirectorMethodonClockSourceChanged);
    if (SwigDerivedClassHasMethod("onControlValuesChanged", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateDelegate_44(SwigDirectorMethodonControlValuesChanged);
    if (SwigDerivedClassHasMethod("onStreamInputStarted", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateDelegate_45(SwigDirectorMethodonStreamInputStarted);
    if (SwigDerivedClassHasMethod("onStreamOutputStarted", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateDelegate_46(SwigDirectorMethodonStreamOutputStarted);
    if (SwigDerivedClassHasMethod("onStreamInputStopped", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateDelegate_47(SwigDirectorMethodonStreamInputStopped);
    if (SwigDerivedClassHasMethod("onStreamOutputStopped", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateDelegate_48(SwigDirectorMethodonStreamOutputStopped);
    if (SwigDerivedClassHasMethod("onAvbInfoChanged", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateDelegate_49(SwigDirectorMethodonAvbInfoChanged);
    if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateDelegate_50(SwigDirectorMethodonAsPathChanged);
    if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateDelegate_51(SwigDirectorMethodonEntityCountersChanged);
    if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateDelegate_52(SwigDirectorMethodonAvbInterfaceCountersChanged);
    if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateDelegate_53(SwigDirectorMethodonClockDomainCountersChanged);
    if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateDelegate_54(SwigDirectorMethodonStreamInputCountersChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateDelegate_55(SwigDirectorMethodonStreamOutputCountersChanged);
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsAdded", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateDelegate_56(SwigDirectorMethodonStreamPortInputAudioMappingsAdded);
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsAdded", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateDelegate_57(SwigDirectorMethodonStreamPortOutputAudioMappingsAdded);
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsRemoved", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateDelegate_58(SwigDirectorMethodonStreamPortInputAudioMappingsRemoved);
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsRemoved", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateDelegate_59(SwigDirectorMethodonStreamPortOutputAudioMappingsRemoved);
    if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateDelegate_60(SwigDirectorMethodonMemoryObjectLengthChanged);
    if (SwigDerivedClassHasMethod("onOperationStatus", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateDelegate_61(SwigDirectorMethodonOperationStatus);
    if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateDelegate_62(SwigDirectorMethodonMaxTransitTimeChanged);
    if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateDelegate_63(SwigDirectorMethodonSystemUniqueIDChanged);
    if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateDelegate_64(SwigDirectorMethodonMediaClockReferenceInfoChanged);
    if (SwigDerivedClassHasMethod("onBindStream", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateDelegate_65(SwigDirectorMethodonBindStream);
    if (SwigDerivedClassHasMethod("onUnbindStream", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateDelegate_66(SwigDirectorMethodonUnbindStream);
    if (SwigDerivedClassHasMethod("onStreamInputInfoExChanged", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateDelegate_67(SwigDirectorMethodonStreamInputInfoExChanged);
    if (SwigDerivedClassHasMethod("onEntityIdentifyNotification", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateDelegate_68(SwigDirectorMethodonEntityIdentifyNotification);
    if (SwigDerivedClassHasMethod("onAecpRetry", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateDelegate_69(SwigDirectorMethodonAecpRetry);
    if (SwigDerivedClassHasMethod("onAecpTimeout", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateDelegate_70(SwigDirectorMethodonAecpTimeout);
    if (SwigDerivedClassHasMethod("onAecpUnexpectedResponse", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateDelegate_71(SwigDirectorMethodonAecpUnexpectedResponse);
    if (SwigDerivedClassHasMethod("onAecpResponseTime", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateDelegate_72(SwigDirectorMethodonAecpResponseTime);
    if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedReceived", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateDelegate_73(SwigDirectorMethodonGalrilorAecpUnsolicitedReceived);
    // Last slot. The index count here, 0 to 74, must equal the number of arguments the connect
    // call below passes.
    if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedReceived", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateDelegate_74(SwigDirectorMethodonMvuAecpUnsolicitedReceived);
    // Arguments go in index order because native code receives them by position; swapping two
    // would route one callback into the other's trampoline. Null entries are passed as they are.
    global::avdeccPINVOKE.talvoto_entity_controller_Delegate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a named virtual method with exactly the given
  /// parameter types. Each call fetches every instance method of that type again, so one connection
  /// does 75 full scans. Example: MyDelegate overrides onAecpRetry, so the match has DeclaringType
  /// MyDelegate while GetBaseDefinition().DeclaringType is Delegate, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Instance excludes static methods, which could never override; NonPublic is included
    // alongside Public.
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods with other names, including unrelated overloads, are skipped before any parameter
      // is examined.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // Arity is compared first, so the per-parameter loop below never indexes past either array.
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Types must be identical, not just assignable. A C# override already has the exact
      // parameter list, so this only rejects same-named methods with other parameters.
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // Three more tests: the method is virtual; it is declared in a type derived from Delegate,
      // and since IsSubclassOf is false for Delegate itself the base methods never match; and it
      // is not the first declaration of its virtual slot. A subclass method declared new virtual
      // with the same signature starts a new slot and is its own base definition, so it fails the
      // last test and native code never reaches it.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Delegate)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No matching override was found, and the caller leaves the slot null.
    return false;
  }

  /// <summary>
  /// Trampoline for slot 0, called from native code with raw pointers. A zero controller pointer
  /// becomes null rather than a wrapper around a zero handle. The Interface wrapper is built
  /// without ownership, so disposing it never deletes the native controller. The virtual call then
  /// dispatches to the subclass override found during connection.
  /// </summary>
  private void SwigDirectorMethodonTransportError(global::System.IntPtr controller) {
    onTransportError((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false));
  }

  /// <summary>
  /// entityID is wrapped with the ownership flag set, the same flag this class's own constructor
  /// uses to decide whether Dispose deletes the native object; entity is wrapped without it, so
  /// nothing here extends the entity's lifetime. Every call builds new wrappers, so reference
  /// equality between wrappers from different callbacks does not mean they refer to the same
  /// entity.
  /// </summary>
  private void SwigDirectorMethodonEntityOnline(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entity) {
    onEntityOnline((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new Entity(entity, false));
  }

  /// <summary>
  /// Builds the same three wrappers as the online trampoline, with the same ownership flags.
  /// </summary>
  private void SwigDirectorMethodonEntityUpdate(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entity) {
    onEntityUpdate((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new Entity(entity, false));
  }

  /// <summary>
  /// Only the controller and an owning identifier wrapper are built.
  /// </summary>
  private void SwigDirectorMethodonEntityOffline(global::System.IntPtr controller, global::System.IntPtr entityID) {
    onEntityOffline((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true));
  }

  /// <summary>
  /// The two stream identifications are wrapped without ownership and the flags with ownership.
  /// Status arrives as an int and is cast to ControlStatus without validation, so an integer with
  /// no named member passes through as that raw value.
  /// </summary>
  private void SwigDirectorMethodonControllerConnectResponseSniffed(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status) {
    onControllerConnectResponseSniffed((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), connectionCount, new global::ConnectionFlags(flags, true), (LocalEntity.ControlStatus)status);
  }

  private void SwigDirectorMethodonControllerDisconnectResponseSniffed(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status) {
    onControllerDisconnectResponseSniffed((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), connectionCount, new global::ConnectionFlags(flags, true), (LocalEntity.ControlStatus)status);
  }

  private void SwigDirectorMethodonListenerConnectResponseSniffed(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status) {
    onListenerConnectResponseSniffed((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), connectionCount, new global::ConnectionFlags(flags, true), (LocalEntity.ControlStatus)status);
  }

  private void SwigDirectorMethodonListenerDisconnectResponseSniffed(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status) {
    onListenerDisconnectResponseSniffed((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), connectionCount, new global::ConnectionFlags(flags, true), (LocalEntity.ControlStatus)status);
  }

  private void SwigDirectorMethodonGetTalkerStreamStateResponseSniffed(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status) {
    onGetTalkerStreamStateResponseSniffed((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), connectionCount, new global::ConnectionFlags(flags, true), (LocalEntity.ControlStatus)status);
  }

  private void SwigDirectorMethodonGetListenerStreamStateResponseSniffed(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status) {
    onGetListenerStreamStateResponseSniffed((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), connectionCount, new global::ConnectionFlags(flags, true), (LocalEntity.ControlStatus)status);
  }

  private void SwigDirectorMethodonDeregisteredFromUnsolicitedNotifications(global::System.IntPtr controller, global::System.IntPtr entityID) {
    onDeregisteredFromUnsolicitedNotifications((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true));
  }

  /// <summary>
  /// Both identifiers get owning wrappers. descriptorType is cast from int to DescriptorType
  /// unchecked, and descriptorIndex arrives as a ushort with no conversion.
  /// </summary>
  private void SwigDirectorMethodonEntityAcquired(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr owningEntity, int descriptorType, ushort descriptorIndex) {
    onEntityAcquired((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.UniqueIdentifier(owningEntity, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex);
  }

  private void SwigDirectorMethodonEntityReleased(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr owningEntity, int descriptorType, ushort descriptorIndex) {
    onEntityReleased((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.UniqueIdentifier(owningEntity, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex);
  }

  private void SwigDirectorMethodonEntityLocked(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr lockingEntity, int descriptorType, ushort descriptorIndex) {
    onEntityLocked((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.UniqueIdentifier(lockingEntity, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex);
  }

  private void SwigDirectorMethodonEntityUnlocked(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr lockingEntity, int descriptorType, ushort descriptorIndex) {
    onEntityUnlocked((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.UniqueIdentifier(lockingEntity, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex);
  }

  /// <summary>
  /// The configuration index needs no wrapper; it is passed on as the ushort it arrived as.
  /// </summary>
  private void SwigDirectorMethodonConfigurationChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex) {
    onConfigurationChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex);
  }

  /// <summary>
  /// streamFormat is wrapped with ownership set, one of the few object arguments in this class
  /// handled that way, along with SamplingRate, the counter flags, ConnectionFlags and
  /// BindStreamFlags.
  /// </summary>
  private void SwigDirectorMethodonStreamInputFormatChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr streamFormat) {
    onStreamInputFormatChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new la.avdecc.entity.model.StreamFormat(streamFormat, true));
  }

  private void SwigDirectorMethodonStreamOutputFormatChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr streamFormat) {
    onStreamOutputFormatChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new la.avdecc.entity.model.StreamFormat(streamFormat, true));
  }

  /// <summary>
  /// The mappings vector is wrapped without ownership, and the three ushort values pass through in
  /// the order they arrived.
  /// </summary>
  private void SwigDirectorMethodonStreamPortInputAudioMappingsChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, ushort numberOfMaps, ushort mapIndex, global::System.IntPtr mappings) {
    onStreamPortInputAudioMappingsChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamPortIndex, numberOfMaps, mapIndex, new global::AudioMappingVector(mappings, false));
  }

  private void SwigDirectorMethodonStreamPortOutputAudioMappingsChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, ushort numberOfMaps, ushort mapIndex, global::System.IntPtr mappings) {
    onStreamPortOutputAudioMappingsChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamPortIndex, numberOfMaps, mapIndex, new global::AudioMappingVector(mappings, false));
  }

  /// <summary>
  /// info is a non-owning wrapper, and the bool is passed on exactly as native code supplied it.
  /// </summary>
  private void SwigDirectorMethodonStreamInputInfoChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr info, bool fromGetStreamInfoResponse) {
    onStreamInputInfoChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new la.avdecc.entity.model.StreamInfo(info, false), fromGetStreamInfoResponse);
  }

  private void SwigDirectorMethodonStreamOutputInfoChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr info, bool fromGetStreamInfoResponse) {
    onStreamOutputInfoChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new la.avdecc.entity.model.StreamInfo(info, false), fromGetStreamInfoResponse);
  }

  /// <summary>
  /// The name wrapper does not own its native object, so an override that keeps it beyond the call
  /// relies on the native object outliving it.
  /// </summary>
  private void SwigDirectorMethodonEntityNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entityName) {
    onEntityNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.entity.model.AvdeccFixedString(entityName, false));
  }

  private void SwigDirectorMethodonEntityGroupNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entityGroupName) {
    onEntityGroupNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.entity.model.AvdeccFixedString(entityGroupName, false));
  }

  private void SwigDirectorMethodonConfigurationNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, global::System.IntPtr configurationName) {
    onConfigurationNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, new la.avdecc.entity.model.AvdeccFixedString(configurationName, false));
  }

  private void SwigDirectorMethodonAudioUnitNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr audioUnitName) {
    onAudioUnitNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, audioUnitIndex, new la.avdecc.entity.model.AvdeccFixedString(audioUnitName, false));
  }

  private void SwigDirectorMethodonStreamInputNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamName) {
    onStreamInputNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, streamIndex, new la.avdecc.entity.model.AvdeccFixedString(streamName, false));
  }

  private void SwigDirectorMethodonStreamOutputNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamName) {
    onStreamOutputNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, streamIndex, new la.avdecc.entity.model.AvdeccFixedString(streamName, false));
  }

  private void SwigDirectorMethodonJackInputNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackName) {
    onJackInputNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, jackIndex, new la.avdecc.entity.model.AvdeccFixedString(jackName, false));
  }

  private void SwigDirectorMethodonJackOutputNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackName) {
    onJackOutputNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, jackIndex, new la.avdecc.entity.model.AvdeccFixedString(jackName, false));
  }

  private void SwigDirectorMethodonAvbInterfaceNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr avbInterfaceName) {
    onAvbInterfaceNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, avbInterfaceIndex, new la.avdecc.entity.model.AvdeccFixedString(avbInterfaceName, false));
  }

  private void SwigDirectorMethodonClockSourceNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr clockSourceName) {
    onClockSourceNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, clockSourceIndex, new la.avdecc.entity.model.AvdeccFixedString(clockSourceName, false));
  }

  private void SwigDirectorMethodonMemoryObjectNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr memoryObjectName) {
    onMemoryObjectNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, memoryObjectIndex, new la.avdecc.entity.model.AvdeccFixedString(memoryObjectName, false));
  }

  private void SwigDirectorMethodonAudioClusterNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort audioClusterIndex, global::System.IntPtr audioClusterName) {
    onAudioClusterNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, audioClusterIndex, new la.avdecc.entity.model.AvdeccFixedString(audioClusterName, false));
  }

  private void SwigDirectorMethodonControlNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr controlName) {
    onControlNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, controlIndex, new la.avdecc.entity.model.AvdeccFixedString(controlName, false));
  }

  private void SwigDirectorMethodonClockDomainNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr clockDomainName) {
    onClockDomainNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, clockDomainIndex, new la.avdecc.entity.model.AvdeccFixedString(clockDomainName, false));
  }

  private void SwigDirectorMethodonTimingNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr timingName) {
    onTimingNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, timingIndex, new la.avdecc.entity.model.AvdeccFixedString(timingName, false));
  }

  private void SwigDirectorMethodonPtpInstanceNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr ptpInstanceName) {
    onPtpInstanceNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, ptpInstanceIndex, new la.avdecc.entity.model.AvdeccFixedString(ptpInstanceName, false));
  }

  private void SwigDirectorMethodonPtpPortNameChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr ptpPortName) {
    onPtpPortNameChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, ptpPortIndex, new la.avdecc.entity.model.AvdeccFixedString(ptpPortName, false));
  }

  /// <summary>
  /// Both identifiers, the entity's and the new association's, get owning wrappers.
  /// </summary>
  private void SwigDirectorMethodonAssociationIDChanged(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr associationID) {
    onAssociationIDChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.UniqueIdentifier(associationID, true));
  }

  /// <summary>
  /// The SamplingRate wrapper is built with ownership set, as in the video and sensor cluster
  /// trampolines that follow.
  /// </summary>
  private void SwigDirectorMethodonAudioUnitSamplingRateChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort audioUnitIndex, global::System.IntPtr samplingRate) {
    onAudioUnitSamplingRateChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), audioUnitIndex, new la.avdecc.entity.model.SamplingRate(samplingRate, true));
  }

  private void SwigDirectorMethodonVideoClusterSamplingRateChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort videoClusterIndex, global::System.IntPtr samplingRate) {
    onVideoClusterSamplingRateChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), videoClusterIndex, new la.avdecc.entity.model.SamplingRate(samplingRate, true));
  }

  private void SwigDirectorMethodonSensorClusterSamplingRateChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort sensorClusterIndex, global::System.IntPtr samplingRate) {
    onSensorClusterSamplingRateChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), sensorClusterIndex, new la.avdecc.entity.model.SamplingRate(samplingRate, true));
  }

  /// <summary>
  /// Both indices are plain ushort values, so this trampoline builds no object beyond the
  /// controller and identifier wrappers.
  /// </summary>
  private void SwigDirectorMethodonClockSourceChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort clockDomainIndex, ushort clockSourceIndex) {
    onClockSourceChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), clockDomainIndex, clockSourceIndex);
  }

  /// <summary>
  /// The packed values are wrapped without ownership, and the buffer's contents are not read here.
  /// </summary>
  private void SwigDirectorMethodonControlValuesChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort controlIndex, global::System.IntPtr packedControlValues) {
    onControlValuesChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), controlIndex, new la.avdecc.MemoryBuffer(packedControlValues, false));
  }

  private void SwigDirectorMethodonStreamInputStarted(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex) {
    onStreamInputStarted((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex);
  }

  private void SwigDirectorMethodonStreamOutputStarted(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex) {
    onStreamOutputStarted((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex);
  }

  private void SwigDirectorMethodonStreamInputStopped(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex) {
    onStreamInputStopped((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex);
  }

  private void SwigDirectorMethodonStreamOutputStopped(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex) {
    onStreamOutputStopped((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex);
  }

  /// <summary>
  /// AvbInfo is wrapped without ownership, and so is AsPath in the next trampoline.
  /// </summary>
  private void SwigDirectorMethodonAvbInfoChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort avbInterfaceIndex, global::System.IntPtr info) {
    onAvbInfoChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), avbInterfaceIndex, new la.avdecc.entity.model.AvbInfo(info, false));
  }

  private void SwigDirectorMethodonAsPathChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort avbInterfaceIndex, global::System.IntPtr asPath) {
    onAsPathChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), avbInterfaceIndex, new la.avdecc.entity.model.AsPath(asPath, false));
  }

  /// <summary>
  /// The flags object is wrapped with ownership set, while the counter array is not; the same split
  /// is used in all five counter trampolines.
  /// </summary>
  private void SwigDirectorMethodonEntityCountersChanged(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr validCounters, global::System.IntPtr counters) {
    onEntityCountersChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new global::EntityCounterValidFlags(validCounters, true), new global::DescriptorCounterArray(counters, false));
  }

  private void SwigDirectorMethodonAvbInterfaceCountersChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort avbInterfaceIndex, global::System.IntPtr validCounters, global::System.IntPtr counters) {
    onAvbInterfaceCountersChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), avbInterfaceIndex, new global::AvbInterfaceCounterValidFlags(validCounters, true), new global::DescriptorCounterArray(counters, false));
  }

  private void SwigDirectorMethodonClockDomainCountersChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort clockDomainIndex, global::System.IntPtr validCounters, global::System.IntPtr counters) {
    onClockDomainCountersChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), clockDomainIndex, new global::ClockDomainCounterValidFlags(validCounters, true), new global::DescriptorCounterArray(counters, false));
  }

  private void SwigDirectorMethodonStreamInputCountersChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr validCounters, global::System.IntPtr counters) {
    onStreamInputCountersChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new global::StreamInputCounterValidFlags(validCounters, true), new global::DescriptorCounterArray(counters, false));
  }

  /// <summary>
  /// Builds StreamOutputCounterValidFlags with the same unprefixed spelling as the virtual method's
  /// parameter, so both name the same type.
  /// </summary>
  private void SwigDirectorMethodonStreamOutputCountersChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr validCounters, global::System.IntPtr counters) {
    onStreamOutputCountersChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new StreamOutputCounterValidFlags(validCounters, true), new global::DescriptorCounterArray(counters, false));
  }

  private void SwigDirectorMethodonStreamPortInputAudioMappingsAdded(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings) {
    onStreamPortInputAudioMappingsAdded((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamPortIndex, new global::AudioMappingVector(mappings, false));
  }

  private void SwigDirectorMethodonStreamPortOutputAudioMappingsAdded(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings) {
    onStreamPortOutputAudioMappingsAdded((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamPortIndex, new global::AudioMappingVector(mappings, false));
  }

  private void SwigDirectorMethodonStreamPortInputAudioMappingsRemoved(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings) {
    onStreamPortInputAudioMappingsRemoved((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamPortIndex, new global::AudioMappingVector(mappings, false));
  }

  private void SwigDirectorMethodonStreamPortOutputAudioMappingsRemoved(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings) {
    onStreamPortOutputAudioMappingsRemoved((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamPortIndex, new global::AudioMappingVector(mappings, false));
  }

  /// <summary>
  /// The ulong length crosses as a value and needs no wrapper.
  /// </summary>
  private void SwigDirectorMethodonMemoryObjectLengthChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort memoryObjectIndex, ulong length) {
    onMemoryObjectLengthChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), configurationIndex, memoryObjectIndex, length);
  }

  /// <summary>
  /// descriptorType is cast back from int without validation; the three ushort values pass through
  /// untouched.
  /// </summary>
  private void SwigDirectorMethodonOperationStatus(global::System.IntPtr controller, global::System.IntPtr entityID, int descriptorType, ushort descriptorIndex, ushort operationID, ushort percentComplete) {
    onOperationStatus((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, operationID, percentComplete);
  }

  /// <summary>
  /// The nanoseconds wrapper does not own its native object.
  /// </summary>
  private void SwigDirectorMethodonMaxTransitTimeChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr maxTransitTime) {
    onMaxTransitTimeChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new std.chrono.nanoseconds(maxTransitTime, false));
  }

  /// <summary>
  /// systemUniqueID is an owning wrapper and systemName a non-owning one.
  /// </summary>
  private void SwigDirectorMethodonSystemUniqueIDChanged(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr systemUniqueID, global::System.IntPtr systemName) {
    onSystemUniqueIDChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), new la.avdecc.UniqueIdentifier(systemUniqueID, true), new la.avdecc.entity.model.AvdeccFixedString(systemName, false));
  }

  /// <summary>
  /// defaultPriority is cast from int without validation, and mcrInfo is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodonMediaClockReferenceInfoChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort clockDomainIndex, int defaultPriority, global::System.IntPtr mcrInfo) {
    onMediaClockReferenceInfoChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), clockDomainIndex, (la.avdecc.entity.model.DefaultMediaClockReferencePriority)defaultPriority, new la.avdecc.entity.model.MediaClockReferenceInfo(mcrInfo, false));
  }

  /// <summary>
  /// The stream identification is non-owning and BindStreamFlags is owning.
  /// </summary>
  private void SwigDirectorMethodonBindStream(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr talkerStream, global::System.IntPtr flags) {
    onBindStream((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new global::BindStreamFlags(flags, true));
  }

  private void SwigDirectorMethodonUnbindStream(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex) {
    onUnbindStream((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex);
  }

  /// <summary>
  /// The extended info wrapper does not own its native object.
  /// </summary>
  private void SwigDirectorMethodonStreamInputInfoExChanged(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr info) {
    onStreamInputInfoExChanged((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true), streamIndex, new la.avdecc.entity.model.StreamInputInfoEx(info, false));
  }

  private void SwigDirectorMethodonEntityIdentifyNotification(global::System.IntPtr controller, global::System.IntPtr entityID) {
    onEntityIdentifyNotification((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, true));
  }

  /// <summary>
  /// Here entityID is wrapped without ownership, unlike the identifier wrappers in the trampolines
  /// above; the same applies through the remaining trampolines.
  /// </summary>
  private void SwigDirectorMethodonAecpRetry(global::System.IntPtr controller, global::System.IntPtr entityID) {
    onAecpRetry((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, false));
  }

  private void SwigDirectorMethodonAecpTimeout(global::System.IntPtr controller, global::System.IntPtr entityID) {
    onAecpTimeout((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, false));
  }

  private void SwigDirectorMethodonAecpUnexpectedResponse(global::System.IntPtr controller, global::System.IntPtr entityID) {
    onAecpUnexpectedResponse((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, false));
  }

  /// <summary>
  /// Both the identifier and the milliseconds wrapper are non-owning.
  /// </summary>
  private void SwigDirectorMethodonAecpResponseTime(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr responseTime) {
    onAecpResponseTime((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, false), new std.chrono.milliseconds(responseTime, false));
  }

  /// <summary>
  /// The identifier is non-owning and sequenceID is passed through as a ushort.
  /// </summary>
  private void SwigDirectorMethodonGalrilorAecpUnsolicitedReceived(global::System.IntPtr controller, global::System.IntPtr entityID, ushort sequenceID) {
    onGalrilorAecpUnsolicitedReceived((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, false), sequenceID);
  }

  private void SwigDirectorMethodonMvuAecpUnsolicitedReceived(global::System.IntPtr controller, global::System.IntPtr entityID, ushort sequenceID) {
    onMvuAecpUnsolicitedReceived((controller == global::System.IntPtr.Zero) ? null : new Interface(controller, false), new la.avdecc.UniqueIdentifier(entityID, false), sequenceID);
  }

  /// <summary>
  /// Signature of the native-callable function for slot 0. Every wrapper type crosses as IntPtr,
  /// enums as int, and counts and indices keep their C# value types. Each of these delegate types
  /// must match what native code calls, or the arguments are read from the wrong places.
  /// </summary>
  public
  delegate void SwigDelegateDelegate_0(global::System.IntPtr controller);
  public
  delegate void SwigDelegateDelegate_1(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entity);
  public
  delegate void SwigDelegateDelegate_2(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entity);
  public
  delegate void SwigDelegateDelegate_3(global::System.IntPtr controller, global::System.IntPtr entityID);
  /// <summary>
  /// Shared shape of slots 4 to 9, with status sent as int; they are separate types only because
  /// each slot has its own delegate type.
  /// </summary>
  public
  delegate void SwigDelegateDelegate_4(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status);
  public
  delegate void SwigDelegateDelegate_5(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status);
  public
  delegate void SwigDelegateDelegate_6(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status);
  public
  delegate void SwigDelegateDelegate_7(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status);
  public
  delegate void SwigDelegateDelegate_8(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status);
  public
  delegate void SwigDelegateDelegate_9(global::System.IntPtr controller, global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, ushort connectionCount, global::System.IntPtr flags, int status);
  public
  delegate void SwigDelegateDelegate_10(global::System.IntPtr controller, global::System.IntPtr entityID);
  /// <summary>
  /// descriptorType crosses as int here and is cast to DescriptorType in the trampoline.
  /// </summary>
  public
  delegate void SwigDelegateDelegate_11(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr owningEntity, int descriptorType, ushort descriptorIndex);
  public
  delegate void SwigDelegateDelegate_12(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr owningEntity, int descriptorType, ushort descriptorIndex);
  public
  delegate void SwigDelegateDelegate_13(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr lockingEntity, int descriptorType, ushort descriptorIndex);
  public
  delegate void SwigDelegateDelegate_14(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr lockingEntity, int descriptorType, ushort descriptorIndex);
  public
  delegate void SwigDelegateDelegate_15(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex);
  public
  delegate void SwigDelegateDelegate_16(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr streamFormat);
  public
  delegate void SwigDelegateDelegate_17(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr streamFormat);
  public
  delegate void SwigDelegateDelegate_18(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, ushort numberOfMaps, ushort mapIndex, global::System.IntPtr mappings);
  public
  delegate void SwigDelegateDelegate_19(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, ushort numberOfMaps, ushort mapIndex, global::System.IntPtr mappings);
  /// <summary>
  /// The bool parameter uses the runtime's default marshaling for delegate parameters, and the
  /// native side has to agree with it.
  /// </summary>
  public
  delegate void SwigDelegateDelegate_20(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr info, bool fromGetStreamInfoResponse);
  public
  delegate void SwigDelegateDelegate_21(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr info, bool fromGetStreamInfoResponse);
  public
  delegate void SwigDelegateDelegate_22(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entityName);
  public
  delegate void SwigDelegateDelegate_23(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr entityGroupName);
  public
  delegate void SwigDelegateDelegate_24(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, global::System.IntPtr configurationName);
  public
  delegate void SwigDelegateDelegate_25(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr audioUnitName);
  public
  delegate void SwigDelegateDelegate_26(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamName);
  public
  delegate void SwigDelegateDelegate_27(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamName);
  public
  delegate void SwigDelegateDelegate_28(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackName);
  public
  delegate void SwigDelegateDelegate_29(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackName);
  public
  delegate void SwigDelegateDelegate_30(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr avbInterfaceName);
  public
  delegate void SwigDelegateDelegate_31(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr clockSourceName);
  public
  delegate void SwigDelegateDelegate_32(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr memoryObjectName);
  public
  delegate void SwigDelegateDelegate_33(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort audioClusterIndex, global::System.IntPtr audioClusterName);
  public
  delegate void SwigDelegateDelegate_34(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr controlName);
  public
  delegate void SwigDelegateDelegate_35(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr clockDomainName);
  public
  delegate void SwigDelegateDelegate_36(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr timingName);
  public
  delegate void SwigDelegateDelegate_37(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr ptpInstanceName);
  public
  delegate void SwigDelegateDelegate_38(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr ptpPortName);
  public
  delegate void SwigDelegateDelegate_39(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr associationID);
  public
  delegate void SwigDelegateDelegate_40(global::System.IntPtr controller, global::System.IntPtr entityID, ushort audioUnitIndex, global::System.IntPtr samplingRate);
  public
  delegate void SwigDelegateDelegate_41(global::System.IntPtr controller, global::System.IntPtr entityID, ushort videoClusterIndex, global::System.IntPtr samplingRate);
  public
  delegate void SwigDelegateDelegate_42(global::System.IntPtr controller, global::System.IntPtr entityID, ushort sensorClusterIndex, global::System.IntPtr samplingRate);
  public
  delegate void SwigDelegateDelegate_43(global::System.IntPtr controller, global::System.IntPtr entityID, ushort clockDomainIndex, ushort clockSourceIndex);
  public
  delegate void SwigDelegateDelegate_44(global::System.IntPtr controller, global::System.IntPtr entityID, ushort controlIndex, global::System.IntPtr packedControlValues);
  public
  delegate void SwigDelegateDelegate_45(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex);
  public
  delegate void SwigDelegateDelegate_46(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex);
  public
  delegate void SwigDelegateDelegate_47(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex);
  public
  delegate void SwigDelegateDelegate_48(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex);
  public
  delegate void SwigDelegateDelegate_49(global::System.IntPtr controller, global::System.IntPtr entityID, ushort avbInterfaceIndex, global::System.IntPtr info);
  public
  delegate void SwigDelegateDelegate_50(global::System.IntPtr controller, global::System.IntPtr entityID, ushort avbInterfaceIndex, global::System.IntPtr asPath);
  public
  delegate void SwigDelegateDelegate_51(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr validCounters, global::System.IntPtr counters);
  public
  delegate void SwigDelegateDelegate_52(global::System.IntPtr controller, global::System.IntPtr entityID, ushort avbInterfaceIndex, global::System.IntPtr validCounters, global::System.IntPtr counters);
  public
  delegate void SwigDelegateDelegate_53(global::System.IntPtr controller, global::System.IntPtr entityID, ushort clockDomainIndex, global::System.IntPtr validCounters, global::System.IntPtr counters);
  public
  delegate void SwigDelegateDelegate_54(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr validCounters, global::System.IntPtr counters);
  public
  delegate void SwigDelegateDelegate_55(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr validCounters, global::System.IntPtr counters);
  public
  delegate void SwigDelegateDelegate_56(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings);
  public
  delegate void SwigDelegateDelegate_57(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings);
  public
  delegate void SwigDelegateDelegate_58(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings);
  public
  delegate void SwigDelegateDelegate_59(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamPortIndex, global::System.IntPtr mappings);
  /// <summary>
  /// ulong carries the 64-bit length as a value.
  /// </summary>
  public
  delegate void SwigDelegateDelegate_60(global::System.IntPtr controller, global::System.IntPtr entityID, ushort configurationIndex, ushort memoryObjectIndex, ulong length);
  /// <summary>
  /// Slot 61 carries descriptorType as int, followed by three ushort values.
  /// </summary>
  public
  delegate void SwigDelegateDelegate_61(global::System.IntPtr controller, global::System.IntPtr entityID, int descriptorType, ushort descriptorIndex, ushort operationID, ushort percentComplete);
  public
  delegate void SwigDelegateDelegate_62(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr maxTransitTime);
  public
  delegate void SwigDelegateDelegate_63(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr systemUniqueID, global::System.IntPtr systemName);
  /// <summary>
  /// defaultPriority crosses as int and is cast back to DefaultMediaClockReferencePriority in the
  /// trampoline.
  /// </summary>
  public
  delegate void SwigDelegateDelegate_64(global::System.IntPtr controller, global::System.IntPtr entityID, ushort clockDomainIndex, int defaultPriority, global::System.IntPtr mcrInfo);
  public
  delegate void SwigDelegateDelegate_65(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr talkerStream, global::System.IntPtr flags);
  public
  delegate void SwigDelegateDelegate_66(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex);
  public
  delegate void SwigDelegateDelegate_67(global::System.IntPtr controller, global::System.IntPtr entityID, ushort streamIndex, global::System.IntPtr info);
  public
  delegate void SwigDelegateDelegate_68(global::System.IntPtr controller, global::System.IntPtr entityID);
  public
  delegate void SwigDelegateDelegate_69(global::System.IntPtr controller, global::System.IntPtr entityID);
  public
  delegate void SwigDelegateDelegate_70(global::System.IntPtr controller, global::System.IntPtr entityID);
  public
  delegate void SwigDelegateDelegate_71(global::System.IntPtr controller, global::System.IntPtr entityID);
  public
  delegate void SwigDelegateDelegate_72(global::System.IntPtr controller, global::System.IntPtr entityID, global::System.IntPtr responseTime);
  public
  delegate void SwigDelegateDelegate_73(global::System.IntPtr controller, global::System.IntPtr entityID, ushort sequenceID);
  public
  delegate void SwigDelegateDelegate_74(global::System.IntPtr controller, global::System.IntPtr entityID, ushort sequenceID);

  /// <summary>
  /// Delegate instances handed to native code. Each one stays null unless SwigDirectorConnect found
  /// an override for its slot. These fields are the only references this class keeps to them, so
  /// they stay callable for as long as this wrapper is reachable.
  /// </summary>
  private SwigDelegateDelegate_0 swigDelegate0;
  private SwigDelegateDelegate_1 swigDelegate1;
  private SwigDelegateDelegate_2 swigDelegate2;
  private SwigDelegateDelegate_3 swigDelegate3;
  private SwigDelegateDelegate_4 swigDelegate4;
  private SwigDelegateDelegate_5 swigDelegate5;
  private SwigDelegateDelegate_6 swigDelegate6;
  private SwigDelegateDelegate_7 swigDelegate7;
  private SwigDelegateDelegate_8 swigDelegate8;
  private SwigDelegateDelegate_9 swigDelegate9;
  private SwigDelegateDelegate_10 swigDelegate10;
  private SwigDelegateDelegate_11 swigDelegate11;
  private SwigDelegateDelegate_12 swigDelegate12;
  private SwigDelegateDelegate_13 swigDelegate13;
  private SwigDelegateDelegate_14 swigDelegate14;
  private SwigDelegateDelegate_15 swigDelegate15;
  private SwigDelegateDelegate_16 swigDelegate16;
  private SwigDelegateDelegate_17 swigDelegate17;
  private SwigDelegateDelegate_18 swigDelegate18;
  private SwigDelegateDelegate_19 swigDelegate19;
  private SwigDelegateDelegate_20 swigDelegate20;
  private SwigDelegateDelegate_21 swigDelegate21;
  private SwigDelegateDelegate_22 swigDelegate22;
  private SwigDelegateDelegate_23 swigDelegate23;
  private SwigDelegateDelegate_24 swigDelegate24;
  private SwigDelegateDelegate_25 swigDelegate25;
  private SwigDelegateDelegate_26 swigDelegate26;
  private SwigDelegateDelegate_27 swigDelegate27;
  private SwigDelegateDelegate_28 swigDelegate28;
  private SwigDelegateDelegate_29 swigDelegate29;
  private SwigDelegateDelegate_30 swigDelegate30;
  private SwigDelegateDelegate_31 swigDelegate31;
  private SwigDelegateDelegate_32 swigDelegate32;
  private SwigDelegateDelegate_33 swigDelegate33;
  private SwigDelegateDelegate_34 swigDelegate34;
  private SwigDelegateDelegate_35 swigDelegate35;
  private SwigDelegateDelegate_36 swigDelegate36;
  private SwigDelegateDelegate_37 swigDelegate37;
  private SwigDelegateDelegate_38 swigDelegate38;
  private SwigDelegateDelegate_39 swigDelegate39;
  private SwigDelegateDelegate_40 swigDelegate40;
  private SwigDelegateDelegate_41 swigDelegate41;
  private SwigDelegateDelegate_42 swigDelegate42;
  private SwigDelegateDelegate_43 swigDelegate43;
  private SwigDelegateDelegate_44 swigDelegate44;
  private SwigDelegateDelegate_45 swigDelegate45;
  private SwigDelegateDelegate_46 swigDelegate46;
  private SwigDelegateDelegate_47 swigDelegate47;
  private SwigDelegateDelegate_48 swigDelegate48;
  private SwigDelegateDelegate_49 swigDelegate49;
  private SwigDelegateDelegate_50 swigDelegate50;
  private SwigDelegateDelegate_51 swigDelegate51;
  private SwigDelegateDelegate_52 swigDelegate52;
  private SwigDelegateDelegate_53 swigDelegate53;
  private SwigDelegateDelegate_54 swigDelegate54;
  private SwigDelegateDelegate_55 swigDelegate55;
  private SwigDelegateDelegate_56 swigDelegate56;
  private SwigDelegateDelegate_57 swigDelegate57;
  private SwigDelegateDelegate_58 swigDelegate58;
  private SwigDelegateDelegate_59 swigDelegate59;
  private SwigDelegateDelegate_60 swigDelegate60;
  private SwigDelegateDelegate_61 swigDelegate61;
  private SwigDelegateDelegate_62 swigDelegate62;
  private SwigDelegateDelegate_63 swigDelegate63;
  private SwigDelegateDelegate_64 swigDelegate64;
  private SwigDelegateDelegate_65 swigDelegate65;
  private SwigDelegateDelegate_66 swigDelegate66;
  private SwigDelegateDelegate_67 swigDelegate67;
  private SwigDelegateDelegate_68 swigDelegate68;
  private SwigDelegateDelegate_69 swigDelegate69;
  private SwigDelegateDelegate_70 swigDelegate70;
  private SwigDelegateDelegate_71 swigDelegate71;
  private SwigDelegateDelegate_72 swigDelegate72;
  private SwigDelegateDelegate_73 swigDelegate73;
  private SwigDelegateDelegate_74 swigDelegate74;

  /// <summary>
  /// Expected parameter types for each virtual callback, indexed like the delegates. They list the
  /// managed wrapper and enum types of the public virtual methods, not the IntPtr types of the
  /// delegates, because SwigDerivedClassHasMethod compares them with an override's declared
  /// parameters. They are static, so they are built once when the class is initialized and shared
  /// by all instances.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(Interface) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(Entity) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(Entity) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier) };
  /// <summary>
  /// Arrays 4 to 9 hold the same types, but each is a separate instance, so editing one leaves the
  /// others unchanged.
  /// </summary>
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier) };
  /// <summary>
  /// Enum parameters appear here as their enum type, while the matching delegate receives int.
  /// </summary>
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ushort), typeof(global::AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ushort), typeof(global::AudioMappingVector) };
  /// <summary>
  /// The trailing bool must stay in this array for the stream info overrides to be detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(bool) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(bool) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  /// <summary>
  /// Two UniqueIdentifier entries in a row; the order matches the virtual method, entity first and
  /// association second.
  /// </summary>
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.MemoryBuffer) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AvbInfo) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AsPath) };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(global::EntityCounterValidFlags), typeof(global::DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::AvbInterfaceCounterValidFlags), typeof(global::DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::ClockDomainCounterValidFlags), typeof(global::DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::StreamInputCounterValidFlags), typeof(global::DescriptorCounterArray) };
  /// <summary>
  /// Uses the same unprefixed StreamOutputCounterValidFlags as the virtual method, so the
  /// comparison is made against the same type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(StreamOutputCounterValidFlags), typeof(global::DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::AudioMappingVector) };
  /// <summary>
  /// The last entry is ulong; an override that declares the length with any other numeric type
  /// would not be detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ulong) };
  /// <summary>
  /// DescriptorType comes before three ushort values, matching the order of onOperationStatus.
  /// </summary>
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(std.chrono.nanoseconds) };
  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  /// <summary>
  /// Lists DefaultMediaClockReferencePriority as an enum type, while the delegate for this slot
  /// receives it as int.
  /// </summary>
  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.DefaultMediaClockReferencePriority), typeof(la.avdecc.entity.model.MediaClockReferenceInfo) };
  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::BindStreamFlags) };
  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInputInfoEx) };
  private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(std.chrono.milliseconds) };
  private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] { typeof(Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
}

}
