/*
 * Exposes a native controller object to .NET. Each method forwards its arguments through an
 * avdeccControllerPINVOKE entry point, passing the handle in swigCPtr together with pointers to
 * wrapper objects, int values of enums, and strings. Most native calls are followed by a check for
 * a pending exception, which is then thrown on the managed side once the native call has returned.
 * Commands that complete asynchronously take a delegate. The delegate is wrapped in a handler
 * object, and that object's native pointer is passed with the command. create builds a wrapper
 * that owns the native controller. swigRelease moves that ownership to the caller. Dispose deletes
 * the native controller only while it is owned, then zeroes the handle, so any later call passes a
 * null pointer.
 */
namespace la.avdecc.controller {
using System;
using System.Runtime.InteropServices;

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {
  /// <summary>
  /// Handle to the native controller as this class addresses it, kept apart from the upcast pointer
  /// given to the base class. The HandleRef names this wrapper, so the wrapper cannot be collected
  /// while a native call that received the handle is still running. Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the upcast
  /// entry point, because its part of the native object may sit at a different address. This class
  /// keeps the original pointer. cMemoryOwn decides whether Dispose deletes the native object;
  /// create passes true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Controller(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_Controller_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass for a Controller argument in native calls. A null argument yields a
  /// zero handle with no wrapper, so the native side receives a null pointer. A disposed or
  /// released controller yields the zero handle that Dispose left behind.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Controller obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes the native controller away from this wrapper and returns its handle, making the caller
  /// responsible for deleting it. Only an owning wrapper can be released; a non-owning one throws
  /// ApplicationException and stays usable. A null argument returns a zero handle and changes
  /// nothing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(Controller obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is read before Dispose runs, because Dispose overwrites swigCPtr with a zero
      // handle and the pointer would otherwise be lost.
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first, so the Dispose call below only zeroes the handle and does not
      // delete the native controller that is about to be returned.
      obj.swigCMemOwn = false;
      // From here on the wrapper is unusable: its methods pass a null pointer. The returned
      // HandleRef still names this object as its wrapper.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native controller if this wrapper owns it, zeroes the handle, and lets the base
  /// class dispose its own part. The lock on this object keeps two threads from both seeing a live,
  /// owned handle and both deleting it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released. Only base.Dispose runs
      // in that case, so a repeated call deletes nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later pass through this method can
          // delete the same controller a second time.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_Controller(swigCPtr);
        }
        // The handle is reset whether or not the memory was owned, so a non-owning wrapper also
        // stops using the pointer once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every call, including calls made after the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Explicit interface implementation: it can only be reached through a
  /// VirtualControlledEntityInterface reference, not through a Controller variable.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef VirtualControlledEntityInterface.GetInterfaceCPtr() {
    // This entry point takes the raw IntPtr instead of a HandleRef and returns the address of the
    // interface part of the same native controller. The new HandleRef names this controller as its
    // wrapper, so the controller stays reachable while that pointer is used in a call.
    return new HandleRef(this, avdeccControllerPINVOKE.talvoto_controller_Controller_VirtualControlledEntityInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual UniqueIdentifier getControllerEID() {
    // Passing true makes the returned UniqueIdentifier wrapper the owner of the native object this
    // call returns. That wrapper frees the object when it is disposed, independently of the
    // controller.
    return new UniqueIdentifier(avdeccControllerPINVOKE.talvoto_controller_Controller_getControllerEID(swigCPtr), true);
  }

  public virtual void enableEntityAdvertising(uint availableDuration, ushort? interfaceIndex) {
    // A null interfaceIndex becomes an empty OptUInt16, and a value becomes a filled one; for
    // example, 2 gives new OptUInt16(2). The temporary is passed through its HandleRef, which
    // keeps it alive until the native call returns.
    OptUInt16 tmp_interfaceIndex = interfaceIndex.HasValue ? new OptUInt16((ushort)interfaceIndex) : new OptUInt16();
    avdeccControllerPINVOKE.talvoto_controller_Controller_enableEntityAdvertising__SWIG_0(swigCPtr, availableDuration, OptUInt16.getCPtr(tmp_interfaceIndex));
    // Any exception the native call left pending is retrieved and thrown here, after the call has
    // returned. The same check follows most of the native calls in this class.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without an interface index. It uses a separate native entry point rather than passing
  /// an empty OptUInt16.
  /// </summary>
  public virtual void enableEntityAdvertising(uint availableDuration) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_enableEntityAdvertising__SWIG_1(swigCPtr, availableDuration);
  }

  public virtual void disableEntityAdvertising(ushort? interfaceIndex) {
    // Same nullable-to-OptUInt16 mapping as enableEntityAdvertising: null gives an empty value,
    // and a number gives a filled one.
    OptUInt16 tmp_interfaceIndex = interfaceIndex.HasValue ? new OptUInt16((ushort)interfaceIndex) : new OptUInt16();
    avdeccControllerPINVOKE.talvoto_controller_Controller_disableEntityAdvertising__SWIG_0(swigCPtr, OptUInt16.getCPtr(tmp_interfaceIndex));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload with no interface argument, mapped to its own native entry point.
  /// </summary>
  public virtual void disableEntityAdvertising() {
    avdeccControllerPINVOKE.talvoto_controller_Controller_disableEntityAdvertising__SWIG_1(swigCPtr);
  }

  public virtual bool discoverRemoteEntities() {
    // The native bool is returned exactly as received.
    bool ret = avdeccControllerPINVOKE.talvoto_controller_Controller_discoverRemoteEntities(swigCPtr);
    return ret;
  }

  public virtual bool discoverRemoteEntity(UniqueIdentifier entityID) {
    // The entity ID is passed by pointer to its wrapper.
    bool ret = avdeccControllerPINVOKE.talvoto_controller_Controller_discoverRemoteEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    // If an exception is pending, it is thrown and the native bool is never returned.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool forgetRemoteEntity(UniqueIdentifier entityID) {
    // Same call shape as discoverRemoteEntity: the ID goes by pointer, and a pending native
    // exception replaces the bool result.
    bool ret = avdeccControllerPINVOKE.talvoto_controller_Controller_forgetRemoteEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAutomaticDiscoveryDelay(std.chrono.milliseconds delay) {
    // The delay is passed as a pointer to a wrapped std::chrono::milliseconds object, not as a
    // plain number, so the caller must build that wrapper first.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setAutomaticDiscoveryDelay(swigCPtr, std.chrono.milliseconds.getCPtr(delay));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each enable or disable method from here to disableFastEnumeration takes no arguments, returns
  /// nothing, and forwards straight to its own native entry point.
  /// </summary>
  public virtual void enableEntityModelCache() {
    avdeccControllerPINVOKE.talvoto_controller_Controller_enableEntityModelCache(swigCPtr);
  }

  public virtual void disableEntityModelCache() {
    avdeccControllerPINVOKE.talvoto_controller_Controller_disableEntityModelCache(swigCPtr);
  }

  public virtual void enableFullStaticEntityModelEnumeration() {
    avdeccControllerPINVOKE.talvoto_controller_Controller_enableFullStaticEntityModelEnumeration(swigCPtr);
  }

  public virtual void disableFullStaticEntityModelEnumeration() {
    avdeccControllerPINVOKE.talvoto_controller_Controller_disableFullStaticEntityModelEnumeration(swigCPtr);
  }

  /// <summary>
  /// Like the cache and enumeration switches above, this is a plain toggle with no result read back
  /// from the native side.
  /// </summary>
  public virtual void enableFastEnumeration() {
    avdeccControllerPINVOKE.talvoto_controller_Controller_enableFastEnumeration(swigCPtr);
  }

  public virtual void disableFastEnumeration() {
    avdeccControllerPINVOKE.talvoto_controller_Controller_disableFastEnumeration(swigCPtr);
  }

  /// <summary>
  /// Acquire, release, lock and unlock all take a delegate with three parameters: the
  /// ControlledEntity, the GalrilorCommandStatus and a UniqueIdentifier. isPersistent is passed to
  /// the native call as a bool.
  /// </summary>
  public virtual void acquireEntity(UniqueIdentifier targetEntityID, bool isPersistent, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UniqueIdentifier> handler) {
    // The delegate is wrapped in a new
    // Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.Action, cast to the handler type and
    // then to its Native form, and that form's pointer goes to the native call. A new handler
    // object is built on every call.
    avdeccControllerPINVOKE.talvoto_controller_Controller_acquireEntity(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), isPersistent, Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative.getCPtr((Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative)(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier)new Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same handler wrapping as acquireEntity, but without the persistence flag.
  /// </summary>
  public virtual void releaseEntity(UniqueIdentifier targetEntityID, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UniqueIdentifier> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_releaseEntity(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative.getCPtr((Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative)(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier)new Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same three-parameter handler type as acquireEntity and releaseEntity.
  /// </summary>
  public virtual void lockEntity(UniqueIdentifier targetEntityID, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UniqueIdentifier> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_lockEntity(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative.getCPtr((Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative)(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier)new Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void unlockEntity(UniqueIdentifier targetEntityID, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, UniqueIdentifier> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_unlockEntity(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative.getCPtr((Handler_Entity_GalrilorCommandStatus_UniqueIdentifierNative)(Handler_Entity_GalrilorCommandStatus_UniqueIdentifier)new Handler_Entity_GalrilorCommandStatus_UniqueIdentifier.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The commands from here on whose delegate takes only the entity and a status use
  /// Handler_Entity_GalrilorCommandStatus, converted the same way as in acquireEntity.
  /// configurationIndex crosses as a 16-bit value.
  /// </summary>
  public virtual void setConfiguration(UniqueIdentifier targetEntityID, ushort configurationIndex, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setConfiguration(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The format is passed by pointer to its StreamFormat wrapper, and streamIndex selects the
  /// stream.
  /// </summary>
  public virtual void setStreamInputFormat(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamInputFormat(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output counterpart of setStreamInputFormat, with the same arguments and handler type but a
  /// different native entry point.
  /// </summary>
  public virtual void setStreamOutputFormat(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamOutputFormat(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StreamInfo is passed by pointer, like StreamFormat above.
  /// </summary>
  public virtual void setStreamInputInfo(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamInputInfo(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamInfo.getCPtr(info), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output counterpart of setStreamInputInfo.
  /// </summary>
  public virtual void setStreamOutputInfo(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamOutputInfo(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamInfo.getCPtr(info), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Names are passed by pointer to an AvdeccFixedString wrapper, not as .NET strings, so the
  /// caller builds that object before calling.
  /// </summary>
  public virtual void setEntityName(UniqueIdentifier targetEntityID, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setEntityName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as setEntityName: entity ID, fixed-string name, status handler.
  /// </summary>
  public virtual void setEntityGroupName(UniqueIdentifier targetEntityID, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setEntityGroupName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on the name setters address something inside a configuration, so configurationIndex
  /// comes before the name.
  /// </summary>
  public virtual void setConfigurationName(UniqueIdentifier targetEntityID, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setConfigurationName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every setter from here to setPtpPortName takes configurationIndex and then a second descriptor
  /// index. Apart from that index's meaning and the native entry point, their calls are identical.
  /// </summary>
  public virtual void setAudioUnitName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setAudioUnitName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setStreamInputName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamInputName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setStreamOutputName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamOutputName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// jackIndex is passed in the same position the stream setters use for streamIndex.
  /// </summary>
  public virtual void setJackInputName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setJackInputName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setJackOutputName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setJackOutputName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAvbInterfaceName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setAvbInterfaceName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike setClockSource further down, this changes only the clock source's name and needs
  /// configurationIndex.
  /// </summary>
  public virtual void setClockSourceName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockSourceIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setClockSourceName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockSourceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setMemoryObjectName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setMemoryObjectName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAudioClusterName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setAudioClusterName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setControlName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort controlIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setControlName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, controlIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// clockDomainIndex here selects the domain whose name is set; setClockSource takes it without a
  /// configuration index.
  /// </summary>
  public virtual void setClockDomainName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setClockDomainName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTimingName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort timingIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setTimingName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, timingIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setPtpInstanceName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setPtpInstanceName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpInstanceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the name setters that take two indices before the name.
  /// </summary>
  public virtual void setPtpPortName(UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString name, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccControllerPINVOKE.talvoto_controller_Controller_setPtpPortName(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(name), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum QueryCommandError {
  }

  /// <summary>
  /// Creates the controller on the given protocol interface. The returned wrapper owns the native
  /// controller. A virtual interface, when given, answers the commands sent to virtual entities.
  /// </summary>
  public static Controller create(la.avdecc.protocol.ProtocolInterface.Type protocolInterfaceType, string interfaceName, ushort progID, UniqueIdentifier entityModelID, string preferedLocale, la.avdecc.entity.model.EntityTree entityModelTree, string executorName, la.avdecc.entity.controller.Interface virtualEntityInterface) {
    // The protocol interface type crosses as its int value. Identifier, entity tree and virtual
    // interface go by pointer, and the three strings are marshalled as .NET strings.
    IntPtr cPtr = avdeccControllerPINVOKE.talvoto_controller_Controller_create((int)protocolInterfaceType, interfaceName, progID, UniqueIdentifier.getCPtr(entityModelID), preferedLocale, la.avdecc.entity.model.EntityTree.getCPtr(entityModelTree), executorName, la.avdecc.entity.controller.Interface.getCPtr(virtualEntityInterface));
    // A zero pointer from the native side gives null. Otherwise the new wrapper owns the
    // controller, and disposing it deletes the native controller.
    Controller ret = (cPtr == IntPtr.Zero) ? null : new Controller(cPtr, true);
    // This check runs after the wrapper is built. With an exception pending, it is thrown and the
    // wrapper just made is not returned.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The guard keeps the entity locked until it is disposed; isValid tells whether the entity was
  /// found.
  /// </summary>
  public virtual ControlledEntityGuard getControlledEntityGuard(UniqueIdentifier entityID) {
    // Unlike create, there is no zero-pointer check, so a guard wrapper is always built. It owns
    // the native guard, and disposing it frees that guard.
    ControlledEntityGuard ret = new ControlledEntityGuard(avdeccControllerPINVOKE.talvoto_controller_Controller_getControlledEntityGuard(swigCPtr, UniqueIdentifier.getCPtr(entityID)), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setClockSource(UniqueIdentifier targetEntityID, ushort clockDomainIndex, ushort clockSourceIndex, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    // The clock domain is addressed directly, with no configuration index, and clockSourceIndex
    // chooses the source within it.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setClockSource(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, clockSourceIndex, Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAudioUnitSamplingRate(UniqueIdentifier targetEntityID, ushort audioUnitIndex, la.avdecc.entity.model.SamplingRate samplingRate, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    // The sampling rate is passed by pointer to its wrapper, and audioUnitIndex is given without a
    // configuration index.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setAudioUnitSamplingRate(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), audioUnitIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes the entity identify itself for the given duration.
  /// </summary>
  public virtual void identifyEntity(UniqueIdentifier targetEntityID, std.chrono.milliseconds duration, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    // The duration travels as a std::chrono::milliseconds wrapper, as in
    // setAutomaticDiscoveryDelay.
    avdeccControllerPINVOKE.talvoto_controller_Controller_identifyEntity(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), std.chrono.milliseconds.getCPtr(duration), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reboot(UniqueIdentifier targetEntityID, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    // Takes only the target ID and a status handler.
    avdeccControllerPINVOKE.talvoto_controller_Controller_reboot(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), Handler_Entity_GalrilorCommandStatusNative.getCPtr((Handler_Entity_GalrilorCommandStatusNative)(Handler_Entity_GalrilorCommandStatus)new Handler_Entity_GalrilorCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the system the entity belongs to: its system unique ID and system name. This is an MVU
  /// command, so the handler gets an MVU status.
  /// </summary>
  public virtual void setSystemUniqueID(UniqueIdentifier targetEntityID, UniqueIdentifier systemUniqueID, la.avdecc.entity.model.AvdeccFixedString systemName, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.MvuCommandStatus> handler) {
    // The delegate goes through the Mvu handler types instead of the Galrilor ones. The system ID
    // and the system name are both passed by pointer.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setSystemUniqueID(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), UniqueIdentifier.getCPtr(systemUniqueID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(systemName), Handler_Entity_MvuCommandStatusNative.getCPtr((Handler_Entity_MvuCommandStatusNative)(Handler_Entity_MvuCommandStatus)new Handler_Entity_MvuCommandStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starts an upload operation on a memory object; the handler gets the operation ID that the
  /// progress and completion notifications carry.
  /// </summary>
  public virtual void startUploadMemoryObjectOperation(UniqueIdentifier targetEntityID, ushort descriptorIndex, ulong dataLength, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    // dataLength is a 64-bit value. The operation ID reaches the delegate as a ushort through the
    // OperationID handler types.
    avdeccControllerPINVOKE.talvoto_controller_Controller_startUploadMemoryObjectOperation(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), descriptorIndex, dataLength, Handler_Entity_GalrilorCommandStatus_OperationIDNative.getCPtr((Handler_Entity_GalrilorCommandStatus_OperationIDNative)(Handler_Entity_GalrilorCommandStatus_OperationID)new Handler_Entity_GalrilorCommandStatus_OperationID.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startStoreAndRebootMemoryObjectOperation(UniqueIdentifier targetEntityID, ushort descriptorIndex, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    // Uses the same OperationID handler as startUploadMemoryObjectOperation but takes no length.
    avdeccControllerPINVOKE.talvoto_controller_Controller_startStoreAndRebootMemoryObjectOperation(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), descriptorIndex, Handler_Entity_GalrilorCommandStatus_OperationIDNative.getCPtr((Handler_Entity_GalrilorCommandStatus_OperationIDNative)(Handler_Entity_GalrilorCommandStatus_OperationID)new Handler_Entity_GalrilorCommandStatus_OperationID.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the buffer to the entity's memory from the given address. The progress handler gets the
  /// percentage done and returns true to abort the write; the completion handler gets the result.
  /// </summary>
  public virtual void writeDeviceMemory(UniqueIdentifier targetEntityID, ulong address, la.avdecc.MemoryBuffer memoryBuffer, System.Func<ControlledEntity, float, bool> progressHandler, System.Action<ControlledEntity, la.avdecc.entity.LocalEntity.AaCommandStatus> completionHandler) {
    // Each delegate gets its own native handler object. The progress delegate is wrapped as a
    // float handler, and the bool it returns goes back to the native side. The completion delegate
    // is wrapped as an Aa status handler. The address is 64-bit, and the buffer goes by pointer.
    avdeccControllerPINVOKE.talvoto_controller_Controller_writeDeviceMemory(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), address, la.avdecc.MemoryBuffer.getCPtr(memoryBuffer), Handler_Entity_floatNative.getCPtr((Handler_Entity_floatNative)(Handler_Entity_float)new Handler_Entity_float.Action(progressHandler)), Handler_Entity_AaCommandStatusNative.getCPtr((Handler_Entity_AaCommandStatusNative)(Handler_Entity_AaCommandStatus)new Handler_Entity_AaCommandStatus.Action(completionHandler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Disconnects the listener stream from the talker stream; the handler gets the listener entity,
  /// the listener stream index and the status.
  /// </summary>
  public virtual void disconnectStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, System.Action<ControlledEntity, ushort, la.avdecc.entity.LocalEntity.ControlStatus> handler) {
    // Both stream identifications go by pointer. The handler type carries a DescriptorIndex and a
    // ControlStatus rather than the command status the other commands use.
    avdeccControllerPINVOKE.talvoto_controller_Controller_disconnectStream(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), Handler_Entity_DescriptorIndex_ControlStatusNative.getCPtr((Handler_Entity_DescriptorIndex_ControlStatusNative)(Handler_Entity_DescriptorIndex_ControlStatus)new Handler_Entity_DescriptorIndex_ControlStatus.Action(handler)));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loads every entity of a network-state file as virtual entities.
  /// </summary>
  public virtual DeserializationResult loadVirtualEntitiesFromJsonNetworkState(string filePath, global::Flags flags, bool continueOnError) {
    // The result wrapper owns its native object. If the later check finds a pending exception,
    // that wrapper is dropped and the exception thrown.
    DeserializationResult ret = new DeserializationResult(avdeccControllerPINVOKE.talvoto_controller_Controller_loadVirtualEntitiesFromJsonNetworkState(swigCPtr, filePath, global::Flags.getCPtr(flags), continueOnError), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DeserializationResult loadVirtualEntityFromJson(string filePath, global::Flags flags) {
    // Single-entity variant: same flags and result type, but no continueOnError argument.
    DeserializationResult ret = new DeserializationResult(avdeccControllerPINVOKE.talvoto_controller_Controller_loadVirtualEntityFromJson(swigCPtr, filePath, global::Flags.getCPtr(flags)), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a virtual entity from an entity-model file; the builder fills in what the file does
  /// not hold.
  /// </summary>
  public virtual DeserializationResult createVirtualEntityFromEntityModelFile(string filePath, la.avdecc.controller.model.VirtualEntityBuilder builder) {
    // The builder is passed by pointer, so the native side works with the caller's own builder
    // object.
    DeserializationResult ret = new DeserializationResult(avdeccControllerPINVOKE.talvoto_controller_Controller_createVirtualEntityFromEntityModelFile(swigCPtr, filePath, la.avdecc.controller.model.VirtualEntityBuilder.getCPtr(builder)), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes every controlled entity to a network-state file.
  /// </summary>
  public virtual SerializationResult serializeAllControlledEntitiesAsJson(string filePath, global::Flags flags, string dumpSource, bool continueOnError) {
    // dumpSource is passed as a string next to the flags. The returned SerializationResult wrapper
    // owns its native result.
    SerializationResult ret = new SerializationResult(avdeccControllerPINVOKE.talvoto_controller_Controller_serializeAllControlledEntitiesAsJson(swigCPtr, filePath, global::Flags.getCPtr(flags), dumpSource, continueOnError), true);
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void unloadVirtualEntity(UniqueIdentifier entityID) {
    // No handler and no result: only a pending exception reports a failure.
    avdeccControllerPINVOKE.talvoto_controller_Controller_unloadVirtualEntity(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAcquiredState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.AcquireState acquireState, UniqueIdentifier owningEntity) {
    // The acquire state crosses as its int value, and owningEntity is passed by pointer as the
    // entity to record.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setAcquiredState(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), (int)acquireState, UniqueIdentifier.getCPtr(owningEntity));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setEntityLockedState(UniqueIdentifier targetEntityID, la.avdecc.controller.model.LockState lockState, UniqueIdentifier lockingEntity) {
    // Same pattern as setAcquiredState, for the lock state: the enum as an int, plus the locking
    // entity by pointer.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setEntityLockedState(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), (int)lockState, UniqueIdentifier.getCPtr(lockingEntity));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setEntityCounters(UniqueIdentifier targetEntityID, global::EntityCounters counters) {
    // Each counter setter passes a counters object by pointer, keyed by the entity ID. Apart from
    // this one, each also takes a descriptor index.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setEntityCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), global::EntityCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAvbInterfaceCounters(UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, global::AvbInterfaceCounters counters) {
    // The counters for one AVB interface, chosen by avbInterfaceIndex.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setAvbInterfaceCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), avbInterfaceIndex, global::AvbInterfaceCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setClockDomainCounters(UniqueIdentifier targetEntityID, ushort clockDomainIndex, global::ClockDomainCounters counters) {
    // The counters for one clock domain, chosen by clockDomainIndex.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setClockDomainCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, global::ClockDomainCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setStreamInputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, global::StreamInputCounters counters) {
    // Stream input counters take the stream index with no configuration index.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamInputCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::StreamInputCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setStreamOutputCounters(UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamOutputCounters counters) {
    // StreamOutputCounters comes from la.avdecc.entity.model, while the other counter types come
    // from the global namespace.
    avdeccControllerPINVOKE.talvoto_controller_Controller_setStreamOutputCounters(swigCPtr, UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamOutputCounters.getCPtr(counters));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
