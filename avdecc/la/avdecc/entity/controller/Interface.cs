/*
 * Managed face of a native controller interface, with two directions of travel. Outbound, each
 * public virtual command method turns its arguments into native pointers or plain values, wraps
 * the result Action in a handler object, calls avdeccPINVOKE, and rethrows any exception left
 * pending by that call. Inbound, the parameterless constructor creates the native object and calls
 * SwigDirectorConnect, which uses reflection to find the commands a subclass overrides and
 * registers one delegate for each with the native side. A registered delegate lands in a private
 * SwigDirectorMethod, which rebuilds wrapper objects from the raw pointers and calls the virtual
 * method, so the override runs. The delegate index, the type array, the delegate type and the
 * position in the director_connect argument list must all agree.
 */
namespace la.avdecc.entity.controller {

public class Interface : global::System.IDisposable {
  /// <summary>
  /// Native object this wrapper stands for. HandleRef also keeps this wrapper reachable for as long
  /// as the handle is in use inside a call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is false for pointers borrowed from
  /// elsewhere and false after swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Interface(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Interface obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Interface obj) {
    if (obj != null) {
      // Only the wrapper that holds ownership can pass it on.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so Dispose only clears the handle. The native object
      // is kept and now belongs to whoever called swigRelease.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path. It deletes the native object only if the object is still owned and has not
  /// been disposed.
  /// </summary>
  ~Interface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose, the finalizer has nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises Dispose calls on one instance so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. Because the lock is re-entrant, a nested
          // Dispose then sees nothing to delete.
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_controller_Interface(swigCPtr);
        }
        // A zero handle marks the wrapper as finished. Command calls made after this pass a null
        // native pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then registers any overrides a subclass declares. This
  /// constructor is the only place SwigDirectorConnect runs, so the subclass must reach it, and not
  /// the (IntPtr, bool) constructor, for its overrides to be called from native code.
  /// </summary>
  public Interface() : this(avdeccPINVOKE.new_talvoto_entity_controller_Interface(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Sends targetEntityID and the parameters vector as native pointers. handler is wrapped in a
  /// native handler object; its parameters are this Interface, an entity ID, a
  /// GalrilorCommandStatus and a vector of the same type as parameters. The method itself returns
  /// nothing.
  /// </summary>
  public virtual void getDynamicInfo(la.avdecc.UniqueIdentifier targetEntityID, global::SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t parameters, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> handler) {
    // Each argument is reduced to a native form: wrappers go through getCPtr, and the Action goes
    // through a new handler wrapper built from it.
    avdeccPINVOKE.talvoto_entity_controller_Interface_getDynamicInfo(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t.getCPtr(parameters), global::Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(handler)));
    // An exception recorded during the native call is rethrown here, after the call returns. Every
    // command method in this class ends with the same check.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPersistent is passed as a bool, and descriptorType as its int value. In the handler, a
  /// UniqueIdentifier, a DescriptorType and a ushort follow the status.
  /// </summary>
  public virtual void acquireEntity(la.avdecc.UniqueIdentifier targetEntityID, bool isPersistent, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_acquireEntity(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), isPersistent, (int)descriptorType, descriptorIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arguments and handler shape as acquireEntity, minus isPersistent. The descriptor type is
  /// again passed as an int.
  /// </summary>
  public virtual void releaseEntity(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_releaseEntity(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), (int)descriptorType, descriptorIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shares its handler type with acquireEntity and releaseEntity, so one callback method can serve
  /// the acquire, release, lock and unlock results.
  /// </summary>
  public virtual void lockEntity(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_lockEntity(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), (int)descriptorType, descriptorIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of lockEntity: same arguments and the same native handler wrapper type, but a different
  /// native entry point.
  /// </summary>
  public virtual void unlockEntity(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_unlockEntity(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), (int)descriptorType, descriptorIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the target ID is sent. The handler has the shortest callback shape in this class, ending
  /// at the GalrilorCommandStatus.
  /// </summary>
  public virtual void queryEntityAvailable(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_queryEntityAvailable(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatusNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as queryEntityAvailable, routed to its own native entry point.
  /// </summary>
  public virtual void queryControllerAvailable(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_queryControllerAvailable(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatusNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the status-only handler. Nothing besides the target ID is sent.
  /// </summary>
  public virtual void registerUnsolicitedNotifications(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_registerUnsolicitedNotifications(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatusNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of registerUnsolicitedNotifications, with an identical handler type.
  /// </summary>
  public virtual void unregisterUnsolicitedNotifications(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_unregisterUnsolicitedNotifications(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatusNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The entity-level read takes no index, so the handler receives the EntityDescriptor directly
  /// after the status.
  /// </summary>
  public virtual void readEntityDescriptor(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.EntityDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readEntityDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// configurationIndex is sent as a ushort. The handler has a ushort slot before the
  /// ConfigurationDescriptor.
  /// </summary>
  public virtual void readConfigurationDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readConfigurationDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The configuration and audio unit indexes are sent as ushorts. The handler has two ushort slots
  /// before the AudioUnitDescriptor.
  /// </summary>
  public virtual void readAudioUnitDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioUnitDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readAudioUnitDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioUnitIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream input and stream output reads share one handler wrapper type, so the callback type
  /// alone does not tell which direction answered.
  /// </summary>
  public virtual void readStreamInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readStreamInputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Identical to readStreamInputDescriptor except for the native entry point it calls.
  /// </summary>
  public virtual void readStreamOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readStreamOutputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name getter that takes a jack index. Its handler type, with two ushorts and an
  /// AvdeccFixedString, is reused by every descriptor name setter and getter further down.
  /// </summary>
  public virtual void getJackInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getJackInputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-side twin of getJackInputName, with the same handler type.
  /// </summary>
  public virtual void getJackOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getJackOutputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// avbInterfaceIndex is sent after configurationIndex. The handler ends with an
  /// AvbInterfaceDescriptor.
  /// </summary>
  public virtual void readAvbInterfaceDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readAvbInterfaceDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, avbInterfaceIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock source read with the same two-index shape. The handler ends with a
  /// ClockSourceDescriptor.
  /// </summary>
  public virtual void readClockSourceDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readClockSourceDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockSourceIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handler wrapper here comes from the la.avdecc namespace rather than the global one most of
  /// its neighbours use. The argument shape is unchanged.
  /// </summary>
  public virtual void readMemoryObjectDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readMemoryObjectDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, memoryObjectIndex, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Locale read. The handler takes two ushorts and then a LocaleDescriptor.
  /// </summary>
  public virtual void readLocaleDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort localeIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readLocaleDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, localeIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Strings read with the usual two ushort indexes. The handler ends with a StringsDescriptor.
  /// </summary>
  public virtual void readStringsDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort stringsIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readStringsDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, stringsIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream port input read. Input and output share the StreamPortDescriptor handler type.
  /// </summary>
  public virtual void readStreamPortInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readStreamPortInputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamPortIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output twin of readStreamPortInputDescriptor, using the same handler wrapper.
  /// </summary>
  public virtual void readStreamPortOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readStreamPortOutputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamPortIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// External port read. The handler receives an ExternalPortDescriptor whichever direction is
  /// asked for.
  /// </summary>
  public virtual void readExternalPortInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort externalPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readExternalPortInputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, externalPortIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output twin of readExternalPortInputDescriptor, using the same handler wrapper.
  /// </summary>
  public virtual void readExternalPortOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort externalPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readExternalPortOutputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, externalPortIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Internal port read. An InternalPortDescriptor arrives after the two ushort slots.
  /// </summary>
  public virtual void readInternalPortInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort internalPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readInternalPortInputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, internalPortIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output twin of readInternalPortInputDescriptor.
  /// </summary>
  public virtual void readInternalPortOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort internalPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readInternalPortOutputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, internalPortIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio cluster read. clusterIndex is the second ushort sent.
  /// </summary>
  public virtual void readAudioClusterDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clusterIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioClusterDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readAudioClusterDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clusterIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio map read. mapIndex is the second ushort sent.
  /// </summary>
  public virtual void readAudioMapDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort mapIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioMapDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readAudioMapDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, mapIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control read. The handler's last parameter is a ControlDescriptor.
  /// </summary>
  public virtual void readControlDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ControlDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readControlDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, controlIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock domain read, the last of the two-index descriptor reads.
  /// </summary>
  public virtual void readClockDomainDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockDomainDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readClockDomainDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockDomainIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the configuration index. The handler has a single ushort slot after the status.
  /// </summary>
  public virtual void setConfiguration(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setConfiguration(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same handler type as setConfiguration, so a getter and a setter result can be handled by one
  /// callback.
  /// </summary>
  public virtual void getConfiguration(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getConfiguration(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// streamFormat is handed over by its native pointer, with no copy made in this method. The
  /// handler gets a ushort and a StreamFormat.
  /// </summary>
  public virtual void setStreamInputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setStreamInputFormat(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter counterpart. It shares the StreamFormat handler type with the setter.
  /// </summary>
  public virtual void getStreamInputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamInputFormat(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-side setter, with the same wrappers as setStreamInputFormat.
  /// </summary>
  public virtual void setStreamOutputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setStreamOutputFormat(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamFormat.getCPtr(streamFormat), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-side getter. It uses the same handler type as the other three format calls.
  /// </summary>
  public virtual void getStreamOutputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamOutputFormat(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two ushorts are sent, but the handler takes three ushorts and then an AudioMappingVector.
  /// </summary>
  public virtual void getStreamPortInputAudioMap(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, ushort mapIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ushort, AudioMappingVector> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamPortInputAudioMap(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, mapIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output twin of getStreamPortInputAudioMap, with the same three-ushort handler.
  /// </summary>
  public virtual void getStreamPortOutputAudioMap(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, ushort mapIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ushort, AudioMappingVector> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamPortOutputAudioMap(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, mapIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mappings vector is sent by native pointer. The handler takes one ushort and an
  /// AudioMappingVector.
  /// </summary>
  public virtual void addStreamPortInputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_addStreamPortInputAudioMappings(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, AudioMappingVector.getCPtr(mappings), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-side add, with the same vector and handler wrappers.
  /// </summary>
  public virtual void addStreamPortOutputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_addStreamPortOutputAudioMappings(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, AudioMappingVector.getCPtr(mappings), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal shares its handler type with the add calls.
  /// </summary>
  public virtual void removeStreamPortInputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_removeStreamPortInputAudioMappings(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, AudioMappingVector.getCPtr(mappings), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output-side removal, with the same shape as removeStreamPortInputAudioMappings.
  /// </summary>
  public virtual void removeStreamPortOutputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_removeStreamPortOutputAudioMappings(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamPortIndex, AudioMappingVector.getCPtr(mappings), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack input read. The handler ends with a JackDescriptor.
  /// </summary>
  public virtual void readJackInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readJackInputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack output read, with the same JackDescriptor handler type.
  /// </summary>
  public virtual void readJackOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readJackOutputDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timing read. A TimingDescriptor closes the callback.
  /// </summary>
  public virtual void readTimingDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readTimingDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, timingIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP instance read, using a handler wrapper from the la.avdecc namespace.
  /// </summary>
  public virtual void readPtpInstanceDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readPtpInstanceDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpInstanceIndex, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP port read, also using an la.avdecc handler wrapper.
  /// </summary>
  public virtual void readPtpPortDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpPortDescriptor> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_readPtpPortDescriptor(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpPortIndex, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// info is sent as a native pointer. The handler receives a ushort and a StreamInfo.
  /// </summary>
  public virtual void setStreamInputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setStreamInputInfo(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamInfo.getCPtr(info), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output twin of setStreamInputInfo.
  /// </summary>
  public virtual void setStreamOutputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setStreamOutputInfo(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, la.avdecc.entity.model.StreamInfo.getCPtr(info), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter that uses the same StreamInfo handler type as the setters.
  /// </summary>
  public virtual void getStreamInputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamInputInfo(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output getter, with the StreamInfo handler.
  /// </summary>
  public virtual void getStreamOutputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamOutputInfo(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// entityName is an AvdeccFixedString passed by pointer. The handler returns an AvdeccFixedString
  /// with no index slot.
  /// </summary>
  public virtual void setEntityName(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.AvdeccFixedString entityName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setEntityName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter that uses the entity-name handler type.
  /// </summary>
  public virtual void getEntityName(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getEntityName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Group name setter, with the same handler type as setEntityName.
  /// </summary>
  public virtual void setEntityGroupName(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.AvdeccFixedString entityGroupName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setEntityGroupName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(entityGroupName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Group name getter, again with the same handler type.
  /// </summary>
  public virtual void getEntityGroupName(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getEntityGroupName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handler wrapper comes from la.avdecc.controller. It carries one ushort before the name.
  /// </summary>
  public virtual void setConfigurationName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString configurationName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setConfigurationName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(configurationName), la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative.getCPtr(new la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter counterpart, using the same la.avdecc.controller handler wrapper.
  /// </summary>
  public virtual void getConfigurationName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getConfigurationName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative.getCPtr(new la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the descriptor name setters. Each sends two ushorts and a name by pointer, and uses
  /// the handler wrapper introduced at getJackInputName.
  /// </summary>
  public virtual void setAudioUnitName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString audioUnitName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setAudioUnitName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(audioUnitName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio unit name getter. It sends both indexes and no name.
  /// </summary>
  public virtual void getAudioUnitName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAudioUnitName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioUnitIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream input name setter. streamIndex takes the second ushort position.
  /// </summary>
  public virtual void setStreamInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamInputName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setStreamInputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(streamInputName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream input name getter, with the shared name handler.
  /// </summary>
  public virtual void getStreamInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamInputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream output name setter.
  /// </summary>
  public virtual void setStreamOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamOutputName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setStreamOutputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(streamOutputName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream output name getter.
  /// </summary>
  public virtual void getStreamOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamOutputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack input name setter. Its getter, getJackInputName, appears near the descriptor reads.
  /// </summary>
  public virtual void setJackInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString jackInputName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setJackInputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(jackInputName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack output name setter. Its getter is getJackOutputName.
  /// </summary>
  public virtual void setJackOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString jackOutputName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setJackOutputName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, jackIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(jackOutputName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AVB interface name setter.
  /// </summary>
  public virtual void setAvbInterfaceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString avbInterfaceName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setAvbInterfaceName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(avbInterfaceName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AVB interface name getter.
  /// </summary>
  public virtual void getAvbInterfaceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAvbInterfaceName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, avbInterfaceIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock source name setter.
  /// </summary>
  public virtual void setClockSourceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockSourceIndex, la.avdecc.entity.model.AvdeccFixedString clockSourceName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setClockSourceName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockSourceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(clockSourceName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock source name getter.
  /// </summary>
  public virtual void getClockSourceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getClockSourceName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockSourceIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Memory object name setter.
  /// </summary>
  public virtual void setMemoryObjectName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString memoryObjectName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setMemoryObjectName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(memoryObjectName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Memory object name getter.
  /// </summary>
  public virtual void getMemoryObjectName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getMemoryObjectName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, memoryObjectIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio cluster name setter.
  /// </summary>
  public virtual void setAudioClusterName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString audioClusterName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setAudioClusterName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(audioClusterName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio cluster name getter.
  /// </summary>
  public virtual void getAudioClusterName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioClusterIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAudioClusterName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, audioClusterIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control name setter.
  /// </summary>
  public virtual void setControlName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort controlIndex, la.avdecc.entity.model.AvdeccFixedString controlName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setControlName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, controlIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(controlName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control name getter.
  /// </summary>
  public virtual void getControlName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getControlName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, controlIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock domain name setter.
  /// </summary>
  public virtual void setClockDomainName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString clockDomainName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setClockDomainName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(clockDomainName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock domain name getter.
  /// </summary>
  public virtual void getClockDomainName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getClockDomainName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, clockDomainIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timing name setter.
  /// </summary>
  public virtual void setTimingName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort timingIndex, la.avdecc.entity.model.AvdeccFixedString timingName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setTimingName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, timingIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(timingName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timing name getter.
  /// </summary>
  public virtual void getTimingName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getTimingName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, timingIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP instance name setter.
  /// </summary>
  public virtual void setPtpInstanceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, la.avdecc.entity.model.AvdeccFixedString ptpInstanceName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setPtpInstanceName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpInstanceIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(ptpInstanceName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP instance name getter.
  /// </summary>
  public virtual void getPtpInstanceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getPtpInstanceName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpInstanceIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP port name setter, the last name setter.
  /// </summary>
  public virtual void setPtpPortName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString ptpPortName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setPtpPortName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString.getCPtr(ptpPortName), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP port name getter, the last name getter.
  /// </summary>
  public virtual void getPtpPortName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getPtpPortName(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, ptpPortIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two UniqueIdentifier pointers are sent: the target and associationID. The handler returns a
  /// UniqueIdentifier after the status.
  /// </summary>
  public virtual void setAssociation(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.UniqueIdentifier associationID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setAssociation(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), la.avdecc.UniqueIdentifier.getCPtr(associationID), global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter with the same UniqueIdentifier handler type as setAssociation.
  /// </summary>
  public virtual void getAssociation(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAssociation(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// samplingRate is sent by pointer together with a single descriptor index, with no configuration
  /// index. The handler takes a ushort and a SamplingRate.
  /// </summary>
  public virtual void setAudioUnitSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort audioUnitIndex, la.avdecc.entity.model.SamplingRate samplingRate, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setAudioUnitSamplingRate(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), audioUnitIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter sharing the SamplingRate handler type.
  /// </summary>
  public virtual void getAudioUnitSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort audioUnitIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAudioUnitSamplingRate(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), audioUnitIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Video cluster variant of setAudioUnitSamplingRate, with identical wrappers.
  /// </summary>
  public virtual void setVideoClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort videoClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setVideoClusterSamplingRate(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), videoClusterIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Video cluster getter.
  /// </summary>
  public virtual void getVideoClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort videoClusterIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getVideoClusterSamplingRate(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), videoClusterIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sensor cluster variant, with identical wrappers.
  /// </summary>
  public virtual void setSensorClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort sensorClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setSensorClusterSamplingRate(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), sensorClusterIndex, la.avdecc.entity.model.SamplingRate.getCPtr(samplingRate), global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sensor cluster getter. All six sampling-rate calls share one handler type.
  /// </summary>
  public virtual void getSensorClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort sensorClusterIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getSensorClusterSamplingRate(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), sensorClusterIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the clock domain and clock source indexes. The handler has two ushort slots and nothing
  /// more.
  /// </summary>
  public virtual void setClockSource(la.avdecc.UniqueIdentifier targetEntityID, ushort clockDomainIndex, ushort clockSourceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setClockSource(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, clockSourceIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the domain index, yet uses the same two-ushort handler, so the source index comes
  /// back in the callback.
  /// </summary>
  public virtual void getClockSource(la.avdecc.UniqueIdentifier targetEntityID, ushort clockDomainIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getClockSource(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// controlValues is sent by pointer. The result arrives as a MemoryBuffer rather than as
  /// ControlValues.
  /// </summary>
  public virtual void setControlValues(la.avdecc.UniqueIdentifier targetEntityID, ushort controlIndex, la.avdecc.entity.model.ControlValues controlValues, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.MemoryBuffer> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setControlValues(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), controlIndex, la.avdecc.entity.model.ControlValues.getCPtr(controlValues), global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter whose handler also yields a MemoryBuffer after a ushort.
  /// </summary>
  public virtual void getControlValues(la.avdecc.UniqueIdentifier targetEntityID, ushort controlIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.MemoryBuffer> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getControlValues(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), controlIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends a stream index. The handler is the single-ushort type also used by setConfiguration.
  /// </summary>
  public virtual void startStreamInput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_startStreamInput(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output twin of startStreamInput.
  /// </summary>
  public virtual void startStreamOutput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_startStreamOutput(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stop counterpart of startStreamInput, with the same handler type.
  /// </summary>
  public virtual void stopStreamInput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_stopStreamInput(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stop counterpart of startStreamOutput.
  /// </summary>
  public virtual void stopStreamOutput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_stopStreamOutput(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends an AVB interface index. The la.avdecc handler wrapper yields an AvbInfo.
  /// </summary>
  public virtual void getAvbInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAvbInfo(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), avbInterfaceIndex, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument shape as getAvbInfo. The handler yields an AsPath.
  /// </summary>
  public virtual void getAsPath(la.avdecc.UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAsPath(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), avbInterfaceIndex, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No index is sent. The handler receives an EntityCounterValidFlags and a
  /// DescriptorCounterArray.
  /// </summary>
  public virtual void getEntityCounters(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, EntityCounterValidFlags, DescriptorCounterArray> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getEntityCounters(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counters for one AVB interface. The handler adds an AvbInterfaceCounterValidFlags.
  /// </summary>
  public virtual void getAvbInterfaceCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AvbInterfaceCounterValidFlags, DescriptorCounterArray> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getAvbInterfaceCounters(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), avbInterfaceIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counters for one clock domain, with ClockDomainCounterValidFlags in the handler.
  /// </summary>
  public virtual void getClockDomainCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort clockDomainIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getClockDomainCounters(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), clockDomainIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counters for one input stream, with StreamInputCounterValidFlags in the handler.
  /// </summary>
  public virtual void getStreamInputCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamInputCounters(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counters for one output stream. The flags type here is the StreamOutputCounterValidFlags class
  /// in la.avdecc.entity.
  /// </summary>
  public virtual void getStreamOutputCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, DescriptorCounterArray> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getStreamOutputCounters(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the target ID is sent, and the status-only handler is reused.
  /// </summary>
  public virtual void reboot(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_reboot(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_GalrilorCommandStatusNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends a memory object index. The handler is the single-ushort type.
  /// </summary>
  public virtual void rebootToFirmware(la.avdecc.UniqueIdentifier targetEntityID, ushort memoryObjectIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_rebootToFirmware(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), memoryObjectIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// descriptorType and operationType are both sent as ints, and memoryBuffer by pointer. In the
  /// handler, a DescriptorType, two ushorts, the operation type and a MemoryBuffer follow the
  /// status.
  /// </summary>
  public virtual void startOperation(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, la.avdecc.entity.model.MemoryObjectOperationType operationType, la.avdecc.MemoryBuffer memoryBuffer, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_startOperation(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), (int)descriptorType, descriptorIndex, (int)operationType, la.avdecc.MemoryBuffer.getCPtr(memoryBuffer), la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// operationID is sent as a plain ushort after the descriptor index. The handler echoes a
  /// DescriptorType and two ushorts.
  /// </summary>
  public virtual void abortOperation(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_abortOperation(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), (int)descriptorType, descriptorIndex, operationID, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// length is sent as a 64-bit ulong. The handler ends with two ushorts and a ulong.
  /// </summary>
  public virtual void setMemoryObjectLength(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, ulong length, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setMemoryObjectLength(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, memoryObjectIndex, length, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter with the same ulong handler type as setMemoryObjectLength.
  /// </summary>
  public virtual void getMemoryObjectLength(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getMemoryObjectLength(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), configurationIndex, memoryObjectIndex, la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative.getCPtr(new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// maxTransitTime is a std.chrono.nanoseconds wrapper passed by pointer. The handler returns a
  /// ushort and a nanoseconds.
  /// </summary>
  public virtual void setMaxTransitTime(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, std.chrono.nanoseconds maxTransitTime, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, std.chrono.nanoseconds> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setMaxTransitTime(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, std.chrono.nanoseconds.getCPtr(maxTransitTime), global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter sharing the nanoseconds handler type.
  /// </summary>
  public virtual void getMaxTransitTime(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, std.chrono.nanoseconds> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getMaxTransitTime(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), streamIndex, global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative.getCPtr(new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only command whose handler uses AaCommandStatus instead of GalrilorCommandStatus. The tlvs
  /// object is sent by pointer and comes back as the same type.
  /// </summary>
  public virtual void addressAccess(la.avdecc.UniqueIdentifier targetEntityID, global::SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs tlvs, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AaCommandStatus, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_addressAccess(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs.getCPtr(tlvs), global::Handler_UniqueIdentifier_AaCommandStatus_TlvsNative.getCPtr(new global::Handler_UniqueIdentifier_AaCommandStatus_TlvsNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The handler reports an MvuCommandStatus and a CalvetroInfo.
  /// </summary>
  public virtual void getCalvetroInfo(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.entity.model.CalvetroInfo> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getCalvetroInfo(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative.getCPtr(new global::Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two StreamIdentification wrappers and no entity ID. The handler carries both
  /// identifications, a ushort, ConnectionFlags and a ControlStatus, with the status last rather
  /// than third.
  /// </summary>
  public virtual void connectStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_connectStream(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr(new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arguments and handler as connectStream, sent to the disconnect entry point.
  /// </summary>
  public virtual void disconnectStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_disconnectStream(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr(new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same arguments and handler as disconnectStream.
  /// </summary>
  public virtual void disconnectTalkerStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_disconnectTalkerStream(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr(new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the talker stream is sent, but the handler still carries both identifications.
  /// </summary>
  public virtual void getTalkerStreamState(la.avdecc.entity.model.StreamIdentification talkerStream, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getTalkerStreamState(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr(new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the listener stream is sent, with the same five-value handler.
  /// </summary>
  public virtual void getListenerStreamState(la.avdecc.entity.model.StreamIdentification listenerStream, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getListenerStreamState(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(listenerStream), global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr(new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the talker stream and a connection index, with the same handler type as the other
  /// stream-connection calls.
  /// </summary>
  public virtual void getTalkerStreamConnection(la.avdecc.entity.model.StreamIdentification talkerStream, ushort connectionIndex, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getTalkerStreamConnection(swigCPtr, la.avdecc.entity.model.StreamIdentification.getCPtr(talkerStream), connectionIndex, global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative.getCPtr(new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MvuCommandStatus handler that yields a UniqueIdentifier and an AvdeccFixedString.
  /// </summary>
  public virtual void getSystemUniqueID(la.avdecc.UniqueIdentifier targetEntityID, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_getSystemUniqueID(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends two UniqueIdentifier pointers and a name pointer. It shares its handler type with
  /// getSystemUniqueID.
  /// </summary>
  public virtual void setSystemUniqueID(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.UniqueIdentifier systemUniqueID, la.avdecc.entity.model.AvdeccFixedString systemName, global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> handler) {
    avdeccPINVOKE.talvoto_entity_controller_Interface_setSystemUniqueID(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(targetEntityID), la.avdecc.UniqueIdentifier.getCPtr(systemUniqueID), la.avdecc.entity.model.AvdeccFixedString.getCPtr(systemName), global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative.getCPtr(new global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(handler)));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a delegate only for each virtual command a subclass overrides, then passes all 125
  /// slots, swigDelegate0 to swigDelegate124, to director_connect in index order, with null where
  /// nothing is overridden. For a plain Interface every check fails, because each method's
  /// declaring type is Interface itself, so every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0, getDynamicInfo: three parameter types to match.
    if (SwigDerivedClassHasMethod("getDynamicInfo", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateInterface_0(SwigDirectorMethodgetDynamicInfo);
    // Index 1, acquireEntity: five types, including bool and DescriptorType.
    if (SwigDerivedClassHasMethod("acquireEntity", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateInterface_1(SwigDirectorMethodacquireEntity);
    // Index 2, releaseEntity: four types.
    if (SwigDerivedClassHasMethod("releaseEntity", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateInterface_2(SwigDirectorMethodreleaseEntity);
    // Index 3, lockEntity: same four types as index 2.
    if (SwigDerivedClassHasMethod("lockEntity", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateInterface_3(SwigDirectorMethodlockEntity);
    // Index 4, unlockEntity: same four types again.
    if (SwigDerivedClassHasMethod("unlockEntity", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateInterface_4(SwigDirectorMethodunlockEntity);
    // Index 5, queryEntityAvailable: two types.
    if (SwigDerivedClassHasMethod("queryEntityAvailable", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateInterface_5(SwigDirectorMethodqueryEntityAvailable);
    // Index 6, queryControllerAvailable: two types.
    if (SwigDerivedClassHasMethod("queryControllerAvailable", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateInterface_6(SwigDirectorMethodqueryControllerAvailable);
    // Index 7, registerUnsolicitedNotifications: two types.
    if (SwigDerivedClassHasMethod("registerUnsolicitedNotifications", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateInterface_7(SwigDirectorMethodregisterUnsolicitedNotifications);
    // Index 8, unregisterUnsolicitedNotifications: two types.
    if (SwigDerivedClassHasMethod("unregisterUnsolicitedNotifications", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateInterface_8(SwigDirectorMethodunregisterUnsolicitedNotifications);
    // Index 9, readEntityDescriptor: two types.
    if (SwigDerivedClassHasMethod("readEntityDescriptor", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateInterface_9(SwigDirectorMethodreadEntityDescriptor);
    // Index 10, readConfigurationDescriptor: three types.
    if (SwigDerivedClassHasMethod("readConfigurationDescriptor", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateInterface_10(SwigDirectorMethodreadConfigurationDescriptor);
    // Index 11, readAudioUnitDescriptor: four types; indexes 11 to 30 all take four.
    if (SwigDerivedClassHasMethod("readAudioUnitDescriptor", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateInterface_11(SwigDirectorMethodreadAudioUnitDescriptor);
    // Index 12, readStreamInputDescriptor.
    if (SwigDerivedClassHasMethod("readStreamInputDescriptor", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateInterface_12(SwigDirectorMethodreadStreamInputDescriptor);
    // Index 13, readStreamOutputDescriptor.
    if (SwigDerivedClassHasMethod("readStreamOutputDescriptor", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateInterface_13(SwigDirectorMethodreadStreamOutputDescriptor);
    // Index 14, getJackInputName.
    if (SwigDerivedClassHasMethod("getJackInputName", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateInterface_14(SwigDirectorMethodgetJackInputName);
    // Index 15, getJackOutputName.
    if (SwigDerivedClassHasMethod("getJackOutputName", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateInterface_15(SwigDirectorMethodgetJackOutputName);
    // Index 16, readAvbInterfaceDescriptor.
    if (SwigDerivedClassHasMethod("readAvbInterfaceDescriptor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateInterface_16(SwigDirectorMethodreadAvbInterfaceDescriptor);
    // Index 17, readClockSourceDescriptor.
    if (SwigDerivedClassHasMethod("readClockSourceDescriptor", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateInterface_17(SwigDirectorMethodreadClockSourceDescriptor);
    // Index 18, readMemoryObjectDescriptor.
    if (SwigDerivedClassHasMethod("readMemoryObjectDescriptor", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateInterface_18(SwigDirectorMethodreadMemoryObjectDescriptor);
    // Index 19, readLocaleDescriptor.
    if (SwigDerivedClassHasMethod("readLocaleDescriptor", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateInterface_19(SwigDirectorMethodreadLocaleDescriptor);
    // Index 20, readStringsDescriptor.
    if (SwigDerivedClassHasMethod("readStringsDescriptor", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateInterface_20(SwigDirectorMethodreadStringsDescriptor);
    // Index 21, readStreamPortInputDescriptor.
    if (SwigDerivedClassHasMethod("readStreamPortInputDescriptor", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateInterface_21(SwigDirectorMethodreadStreamPortInputDescriptor);
    // Index 22, readStreamPortOutputDescriptor.
    if (SwigDerivedClassHasMethod("readStreamPortOutputDescriptor", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateInterface_22(SwigDirectorMethodreadStreamPortOutputDescriptor);
    // Index 23, readExternalPortInputDescriptor.
    if (SwigDerivedClassHasMethod("readExternalPortInputDescriptor", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateInterface_23(SwigDirectorMethodreadExternalPortInputDescriptor);
    // Index 24, readExternalPortOutputDescriptor.
    if (SwigDerivedClassHasMethod("readExternalPortOutputDescriptor", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateInterface_24(SwigDirectorMethodreadExternalPortOutputDescriptor);
    // Index 25, readInternalPortInputDescriptor.
    if (SwigDerivedClassHasMethod("readInternalPortInputDescriptor", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateInterface_25(SwigDirectorMethodreadInternalPortInputDescriptor);
    // Index 26, readInternalPortOutputDescriptor.
    if (SwigDerivedClassHasMethod("readInternalPortOutputDescriptor", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateInterface_26(SwigDirectorMethodreadInternalPortOutputDescriptor);
    // Index 27, readAudioClusterDescriptor.
    if (SwigDerivedClassHasMethod("readAudioClusterDescriptor", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateInterface_27(SwigDirectorMethodreadAudioClusterDescriptor);
    // Index 28, readAudioMapDescriptor.
    if (SwigDerivedClassHasMethod("readAudioMapDescriptor", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateInterface_28(SwigDirectorMethodreadAudioMapDescriptor);
    // Index 29, readControlDescriptor.
    if (SwigDerivedClassHasMethod("readControlDescriptor", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateInterface_29(SwigDirectorMethodreadControlDescriptor);
    // Index 30, readClockDomainDescriptor, the last of the four-type reads.
    if (SwigDerivedClassHasMethod("readClockDomainDescriptor", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateInterface_30(SwigDirectorMethodreadClockDomainDescriptor);
    // Index 31, setConfiguration: three types.
    if (SwigDerivedClassHasMethod("setConfiguration", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateInterface_31(SwigDirectorMethodsetConfiguration);
    // Index 32, getConfiguration: two types.
    if (SwigDerivedClassHasMethod("getConfiguration", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateInterface_32(SwigDirectorMethodgetConfiguration);
    // Index 33, setStreamInputFormat: four types, including StreamFormat.
    if (SwigDerivedClassHasMethod("setStreamInputFormat", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateInterface_33(SwigDirectorMethodsetStreamInputFormat);
    // Index 34, getStreamInputFormat: three types.
    if (SwigDerivedClassHasMethod("getStreamInputFormat", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateInterface_34(SwigDirectorMethodgetStreamInputFormat);
    // Index 35, setStreamOutputFormat: four types.
    if (SwigDerivedClassHasMethod("setStreamOutputFormat", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateInterface_35(SwigDirectorMethodsetStreamOutputFormat);
    // Index 36, getStreamOutputFormat: three types.
    if (SwigDerivedClassHasMethod("getStreamOutputFormat", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateInterface_36(SwigDirectorMethodgetStreamOutputFormat);
    // Index 37, getStreamPortInputAudioMap: four types.
    if (SwigDerivedClassHasMethod("getStreamPortInputAudioMap", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateInterface_37(SwigDirectorMethodgetStreamPortInputAudioMap);
    // Index 38, getStreamPortOutputAudioMap: four types.
    if (SwigDerivedClassHasMethod("getStreamPortOutputAudioMap", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateInterface_38(SwigDirectorMethodgetStreamPortOutputAudioMap);
    // Index 39, addStreamPortInputAudioMappings: four types, including AudioMappingVector.
    if (SwigDerivedClassHasMethod("addStreamPortInputAudioMappings", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateInterface_39(SwigDirectorMethodaddStreamPortInputAudioMappings);
    // Index 40, addStreamPortOutputAudioMappings.
    if (SwigDerivedClassHasMethod("addStreamPortOutputAudioMappings", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateInterface_40(SwigDirectorMethodaddStreamPortOutputAudioMappings);
    // Index 41, removeStreamPortInputAudioMappings.
    if (SwigDerivedClassHasMethod("removeStreamPortInputAudioMappings", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateInterface_41(SwigDirectorMethodremoveStreamPortInputAudioMappings);
    // Index 42, removeStreamPortOutputAudioMappings.
    if (SwigDerivedClassHasMethod("removeStreamPortOutputAudioMappings", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateInterface_42(SwigDirectorMethodremoveStreamPortOutputAudioMappings);
    // Index 43, readJackInputDescriptor: four types.
    if (SwigDerivedClassHasMethod("readJackInputDescriptor", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateInterface_43(SwigDirectorMethodreadJackInputDescriptor);
    // Index 44, readJackOutputDescriptor.
    if (SwigDerivedClassHasMethod("readJackOutputDescriptor", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateInterface_44(SwigDirectorMethodreadJackOutputDescriptor);
    // Index 45, readTimingDescriptor.
    if (SwigDerivedClassHasMethod("readTimingDescriptor", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateInterface_45(SwigDirectorMethodreadTimingDescriptor);
    // Index 46, readPtpInstanceDescriptor.
    if (SwigDerivedClassHasMethod("readPtpInstanceDescriptor", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateInterface_46(SwigDirectorMethodreadPtpInstanceDescriptor);
    // Index 47, readPtpPortDescriptor.
    if (SwigDerivedClassHasMethod("readPtpPortDescriptor", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateInterface_47(SwigDirectorMethodreadPtpPortDescriptor);
    // Index 48, setStreamInputInfo: four types, including StreamInfo.
    if (SwigDerivedClassHasMethod("setStreamInputInfo", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateInterface_48(SwigDirectorMethodsetStreamInputInfo);
    // Index 49, setStreamOutputInfo.
    if (SwigDerivedClassHasMethod("setStreamOutputInfo", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateInterface_49(SwigDirectorMethodsetStreamOutputInfo);
    // Index 50, getStreamInputInfo: three types.
    if (SwigDerivedClassHasMethod("getStreamInputInfo", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateInterface_50(SwigDirectorMethodgetStreamInputInfo);
    // Index 51, getStreamOutputInfo: three types.
    if (SwigDerivedClassHasMethod("getStreamOutputInfo", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateInterface_51(SwigDirectorMethodgetStreamOutputInfo);
    // Index 52, setEntityName: three types.
    if (SwigDerivedClassHasMethod("setEntityName", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateInterface_52(SwigDirectorMethodsetEntityName);
    // Index 53, getEntityName: two types.
    if (SwigDerivedClassHasMethod("getEntityName", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateInterface_53(SwigDirectorMethodgetEntityName);
    // Index 54, setEntityGroupName: three types.
    if (SwigDerivedClassHasMethod("setEntityGroupName", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateInterface_54(SwigDirectorMethodsetEntityGroupName);
    // Index 55, getEntityGroupName: two types.
    if (SwigDerivedClassHasMethod("getEntityGroupName", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateInterface_55(SwigDirectorMethodgetEntityGroupName);
    // Index 56, setConfigurationName: four types.
    if (SwigDerivedClassHasMethod("setConfigurationName", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateInterface_56(SwigDirectorMethodsetConfigurationName);
    // Index 57, getConfigurationName: three types.
    if (SwigDerivedClassHasMethod("getConfigurationName", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateInterface_57(SwigDirectorMethodgetConfigurationName);
    // Index 58, setAudioUnitName: five types; the name setters from here to index 82 take five,
    // and their getters four.
    if (SwigDerivedClassHasMethod("setAudioUnitName", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateInterface_58(SwigDirectorMethodsetAudioUnitName);
    // Index 59, getAudioUnitName.
    if (SwigDerivedClassHasMethod("getAudioUnitName", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateInterface_59(SwigDirectorMethodgetAudioUnitName);
    // Index 60, setStreamInputName.
    if (SwigDerivedClassHasMethod("setStreamInputName", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateInterface_60(SwigDirectorMethodsetStreamInputName);
    // Index 61, getStreamInputName.
    if (SwigDerivedClassHasMethod("getStreamInputName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateInterface_61(SwigDirectorMethodgetStreamInputName);
    // Index 62, setStreamOutputName.
    if (SwigDerivedClassHasMethod("setStreamOutputName", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateInterface_62(SwigDirectorMethodsetStreamOutputName);
    // Index 63, getStreamOutputName.
    if (SwigDerivedClassHasMethod("getStreamOutputName", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateInterface_63(SwigDirectorMethodgetStreamOutputName);
    // Index 64, setJackInputName.
    if (SwigDerivedClassHasMethod("setJackInputName", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateInterface_64(SwigDirectorMethodsetJackInputName);
    // Index 65, setJackOutputName, directly after index 64 with no getter between.
    if (SwigDerivedClassHasMethod("setJackOutputName", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateInterface_65(SwigDirectorMethodsetJackOutputName);
    // Index 66, setAvbInterfaceName.
    if (SwigDerivedClassHasMethod("setAvbInterfaceName", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateInterface_66(SwigDirectorMethodsetAvbInterfaceName);
    // Index 67, getAvbInterfaceName.
    if (SwigDerivedClassHasMethod("getAvbInterfaceName", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateInterface_67(SwigDirectorMethodgetAvbInterfaceName);
    // Index 68, setClockSourceName.
    if (SwigDerivedClassHasMethod("setClockSourceName", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateInterface_68(SwigDirectorMethodsetClockSourceName);
    // Index 69, getClockSourceName.
    if (SwigDerivedClassHasMethod("getClockSourceName", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateInterface_69(SwigDirectorMethodgetClockSourceName);
    // Index 70, setMemoryObjectName.
    if (SwigDerivedClassHasMethod("setMemoryObjectName", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateInterface_70(SwigDirectorMethodsetMemoryObjectName);
    // Index 71, getMemoryObjectName.
    if (SwigDerivedClassHasMethod("getMemoryObjectName", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateInterface_71(SwigDirectorMethodgetMemoryObjectName);
    // Index 72, setAudioClusterName.
    if (SwigDerivedClassHasMethod("setAudioClusterName", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateInterface_72(SwigDirectorMethodsetAudioClusterName);
    // Index 73, getAudioClusterName.
    if (SwigDerivedClassHasMethod("getAudioClusterName", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateInterface_73(SwigDirectorMethodgetAudioClusterName);
    // Index 74, setControlName.
    if (SwigDerivedClassHasMethod("setControlName", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateInterface_74(SwigDirectorMethodsetControlName);
    // Index 75, getControlName.
    if (SwigDerivedClassHasMethod("getControlName", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateInterface_75(SwigDirectorMethodgetControlName);
    // Index 76, setClockDomainName.
    if (SwigDerivedClassHasMethod("setClockDomainName", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateInterface_76(SwigDirectorMethodsetClockDomainName);
    // Index 77, getClockDomainName.
    if (SwigDerivedClassHasMethod("getClockDomainName", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateInterface_77(SwigDirectorMethodgetClockDomainName);
    // Index 78, setTimingName.
    if (SwigDerivedClassHasMethod("setTimingName", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateInterface_78(SwigDirectorMethodsetTimingName);
    // Index 79, getTimingName.
    if (SwigDerivedClassHasMethod("getTimingName", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateInterface_79(SwigDirectorMethodgetTimingName);
    // Index 80, setPtpInstanceName.
    if (SwigDerivedClassHasMethod("setPtpInstanceName", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateInterface_80(SwigDirectorMethodsetPtpInstanceName);
    // Index 81, getPtpInstanceName.
    if (SwigDerivedClassHasMethod("getPtpInstanceName", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateInterface_81(SwigDirectorMethodgetPtpInstanceName);
    // Index 82, setPtpPortName.
    if (SwigDerivedClassHasMethod("setPtpPortName", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateInterface_82(SwigDirectorMethodsetPtpPortName);
    // Index 83, getPtpPortName.
    if (SwigDerivedClassHasMethod("getPtpPortName", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateInterface_83(SwigDirectorMethodgetPtpPortName);
    // Index 84, setAssociation: three types, two of them UniqueIdentifier.
    if (SwigDerivedClassHasMethod("setAssociation", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateInterface_84(SwigDirectorMethodsetAssociation);
    // Index 85, getAssociation: two types.
    if (SwigDerivedClassHasMethod("getAssociation", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateInterface_85(SwigDirectorMethodgetAssociation);
    // Index 86, setAudioUnitSamplingRate: four types.
    if (SwigDerivedClassHasMethod("setAudioUnitSamplingRate", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateInterface_86(SwigDirectorMethodsetAudioUnitSamplingRate);
    // Index 87, getAudioUnitSamplingRate: three types.
    if (SwigDerivedClassHasMethod("getAudioUnitSamplingRate", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateInterface_87(SwigDirectorMethodgetAudioUnitSamplingRate);
    // Index 88, setVideoClusterSamplingRate.
    if (SwigDerivedClassHasMethod("setVideoClusterSamplingRate", swigMethodTypes88))
      swigDelegate88 = new SwigDelegateInterface_88(SwigDirectorMethodsetVideoClusterSamplingRate);
    // Index 89, getVideoClusterSamplingRate.
    if (SwigDerivedClassHasMethod("getVideoClusterSamplingRate", swigMethodTypes89))
      swigDelegate89 = new SwigDelegateInterface_89(SwigDirectorMethodgetVideoClusterSamplingRate);
    // Index 90, setSensorClusterSamplingRate.
    if (SwigDerivedClassHasMethod("setSensorClusterSamplingRate", swigMethodTypes90))
      swigDelegate90 = new SwigDelegateInterface_90(SwigDirectorMethodsetSensorClusterSamplingRate);
    // Index 91, getSensorClusterSamplingRate.
    if (SwigDerivedClassHasMethod("getSensorClusterSamplingRate", swigMethodTypes91))
      swigDelegate91 = new SwigDelegateInterface_91(SwigDirectorMethodgetSensorClusterSamplingRate);
    // Index 92, setClockSource: four types.
    if (SwigDerivedClassHasMethod("setClockSource", swigMethodTypes92))
      swigDelegate92 = new SwigDelegateInterface_92(SwigDirectorMethodsetClockSource);
    // Index 93, getClockSource: three types.
    if (SwigDerivedClassHasMethod("getClockSource", swigMethodTypes93))
      swigDelegate93 = new SwigDelegateInterface_93(SwigDirectorMethodgetClockSource);
    // Index 94, setControlValues: four types.
    if (SwigDerivedClassHasMethod("setControlValues", swigMethodTypes94))
      swigDelegate94 = new SwigDelegateInterface_94(SwigDirectorMethodsetControlValues);
    // Index 95, getControlValues: three types.
    if (SwigDerivedClassHasMethod("getControlValues", swigMethodTypes95))
      swigDelegate95 = new SwigDelegateInterface_95(SwigDirectorMethodgetControlValues);
    // Index 96, startStreamInput: three types.
    if (SwigDerivedClassHasMethod("startStreamInput", swigMethodTypes96))
      swigDelegate96 = new SwigDelegateInterface_96(SwigDirectorMethodstartStreamInput);
    // Index 97, startStreamOutput.
    if (SwigDerivedClassHasMethod("startStreamOutput", swigMethodTypes97))
      swigDelegate97 = new SwigDelegateInterface_97(SwigDirectorMethodstartStreamOutput);
    // Index 98, stopStreamInput.
    if (SwigDerivedClassHasMethod("stopStreamInput", swigMethodTypes98))
      swigDelegate98 = new SwigDelegateInterface_98(SwigDirectorMethodstopStreamInput);
    // Index 99, stopStreamOutput.
    if (SwigDerivedClassHasMethod("stopStreamOutput", swigMethodTypes99))
      swigDelegate99 = new SwigDelegateInterface_99(SwigDirectorMethodstopStreamOutput);
    // Index 100, getAvbInfo: three types.
    if (SwigDerivedClassHasMethod("getAvbInfo", swigMethodTypes100))
      swigDelegate100 = new SwigDelegateInterface_100(SwigDirectorMethodgetAvbInfo);
    // Index 101, getAsPath: three types.
    if (SwigDerivedClassHasMethod("getAsPath", swigMethodTypes101))
      swigDelegate101 = new SwigDelegateInterface_101(SwigDirectorMethodgetAsPath);
    // Index 102, getEntityCounters: two types.
    if (SwigDerivedClassHasMethod("getEntityCounters", swigMethodTypes102))
      swigDelegate102 = new SwigDelegateInterface_102(SwigDirectorMethodgetEntityCounters);
    // Index 103, getAvbInterfaceCounters: three types.
    if (SwigDerivedClassHasMethod("getAvbInterfaceCounters", swigMethodTypes103))
      swigDelegate103 = new SwigDelegateInterface_103(SwigDirectorMethodgetAvbInterfaceCounters);
    // Index 104, getClockDomainCounters.
    if (SwigDerivedClassHasMethod("getClockDomainCounters", swigMethodTypes104))
      swigDelegate104 = new SwigDelegateInterface_104(SwigDirectorMethodgetClockDomainCounters);
    // Index 105, getStreamInputCounters.
    if (SwigDerivedClassHasMethod("getStreamInputCounters", swigMethodTypes105))
      swigDelegate105 = new SwigDelegateInterface_105(SwigDirectorMethodgetStreamInputCounters);
    // Index 106, getStreamOutputCounters.
    if (SwigDerivedClassHasMethod("getStreamOutputCounters", swigMethodTypes106))
      swigDelegate106 = new SwigDelegateInterface_106(SwigDirectorMethodgetStreamOutputCounters);
    // Index 107, reboot: two types.
    if (SwigDerivedClassHasMethod("reboot", swigMethodTypes107))
      swigDelegate107 = new SwigDelegateInterface_107(SwigDirectorMethodreboot);
    // Index 108, rebootToFirmware: three types.
    if (SwigDerivedClassHasMethod("rebootToFirmware", swigMethodTypes108))
      swigDelegate108 = new SwigDelegateInterface_108(SwigDirectorMethodrebootToFirmware);
    // Index 109, startOperation: six types, the longest list.
    if (SwigDerivedClassHasMethod("startOperation", swigMethodTypes109))
      swigDelegate109 = new SwigDelegateInterface_109(SwigDirectorMethodstartOperation);
    // Index 110, abortOperation: five types.
    if (SwigDerivedClassHasMethod("abortOperation", swigMethodTypes110))
      swigDelegate110 = new SwigDelegateInterface_110(SwigDirectorMethodabortOperation);
    // Index 111, setMemoryObjectLength: five types, including ulong.
    if (SwigDerivedClassHasMethod("setMemoryObjectLength", swigMethodTypes111))
      swigDelegate111 = new SwigDelegateInterface_111(SwigDirectorMethodsetMemoryObjectLength);
    // Index 112, getMemoryObjectLength: four types.
    if (SwigDerivedClassHasMethod("getMemoryObjectLength", swigMethodTypes112))
      swigDelegate112 = new SwigDelegateInterface_112(SwigDirectorMethodgetMemoryObjectLength);
    // Index 113, setMaxTransitTime: four types.
    if (SwigDerivedClassHasMethod("setMaxTransitTime", swigMethodTypes113))
      swigDelegate113 = new SwigDelegateInterface_113(SwigDirectorMethodsetMaxTransitTime);
    // Index 114, getMaxTransitTime: three types.
    if (SwigDerivedClassHasMethod("getMaxTransitTime", swigMethodTypes114))
      swigDelegate114 = new SwigDelegateInterface_114(SwigDirectorMethodgetMaxTransitTime);
    // Index 115, addressAccess: three types.
    if (SwigDerivedClassHasMethod("addressAccess", swigMethodTypes115))
      swigDelegate115 = new SwigDelegateInterface_115(SwigDirectorMethodaddressAccess);
    // Index 116, getCalvetroInfo: two types.
    if (SwigDerivedClassHasMethod("getCalvetroInfo", swigMethodTypes116))
      swigDelegate116 = new SwigDelegateInterface_116(SwigDirectorMethodgetCalvetroInfo);
    // Index 117, connectStream: three types, with no entity ID.
    if (SwigDerivedClassHasMethod("connectStream", swigMethodTypes117))
      swigDelegate117 = new SwigDelegateInterface_117(SwigDirectorMethodconnectStream);
    // Index 118, disconnectStream.
    if (SwigDerivedClassHasMethod("disconnectStream", swigMethodTypes118))
      swigDelegate118 = new SwigDelegateInterface_118(SwigDirectorMethoddisconnectStream);
    // Index 119, disconnectTalkerStream.
    if (SwigDerivedClassHasMethod("disconnectTalkerStream", swigMethodTypes119))
      swigDelegate119 = new SwigDelegateInterface_119(SwigDirectorMethoddisconnectTalkerStream);
    // Index 120, getTalkerStreamState: two types.
    if (SwigDerivedClassHasMethod("getTalkerStreamState", swigMethodTypes120))
      swigDelegate120 = new SwigDelegateInterface_120(SwigDirectorMethodgetTalkerStreamState);
    // Index 121, getListenerStreamState: two types.
    if (SwigDerivedClassHasMethod("getListenerStreamState", swigMethodTypes121))
      swigDelegate121 = new SwigDelegateInterface_121(SwigDirectorMethodgetListenerStreamState);
    // Index 122, getTalkerStreamConnection: three types.
    if (SwigDerivedClassHasMethod("getTalkerStreamConnection", swigMethodTypes122))
      swigDelegate122 = new SwigDelegateInterface_122(SwigDirectorMethodgetTalkerStreamConnection);
    // Index 123, getSystemUniqueID: two types.
    if (SwigDerivedClassHasMethod("getSystemUniqueID", swigMethodTypes123))
      swigDelegate123 = new SwigDelegateInterface_123(SwigDirectorMethodgetSystemUniqueID);
    // Index 124, setSystemUniqueID: four types, the last slot.
    if (SwigDerivedClassHasMethod("setSystemUniqueID", swigMethodTypes124))
      swigDelegate124 = new SwigDelegateInterface_124(SwigDirectorMethodsetSystemUniqueID);
    // Argument order must match the index numbering, with swigDelegateN in the Nth position;
    // otherwise a native callback would reach the wrong method with mismatched arguments.
    avdeccPINVOKE.talvoto_entity_controller_Interface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91, swigDelegate92, swigDelegate93, swigDelegate94, swigDelegate95, swigDelegate96, swigDelegate97, swigDelegate98, swigDelegate99, swigDelegate100, swigDelegate101, swigDelegate102, swigDelegate103, swigDelegate104, swigDelegate105, swigDelegate106, swigDelegate107, swigDelegate108, swigDelegate109, swigDelegate110, swigDelegate111, swigDelegate112, swigDelegate113, swigDelegate114, swigDelegate115, swigDelegate116, swigDelegate117, swigDelegate118, swigDelegate119, swigDelegate120, swigDelegate121, swigDelegate122, swigDelegate123, swigDelegate124);
  }

  /// <summary>
  /// Decides whether the runtime type overrides the named virtual method with exactly the given
  /// parameter types. Example: for a class MyController that derives from Interface and overrides
  /// readEntityDescriptor, the method whose name matches has two parameters equal to
  /// swigMethodTypes9, is virtual, and is declared in MyController; its base definition is declared
  /// in Interface, so the result is true. On Interface itself the declaring type is never a
  /// subclass of Interface, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods of the runtime type, inherited ones included, so an
    // override in an intermediate class between Interface and the runtime type is also found.
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips other names. The null check guards the IsSubclassOf call below.
      if (methodInfo.DeclaringType == null || !methodInfo.Name.Equals(methodName))
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // An overload with a different parameter count cannot be the override.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool hasDerivedMethod = true;
      // Exact type equality per position. An overload with the same name and count but other types
      // is skipped.
      for (int i = 0; i < parameters.Length; i++)
        hasDerivedMethod = hasDerivedMethod && parameters[i].ParameterType == methodTypes[i];
      // The method must be virtual, declared in a type below Interface, and not be the original
      // declaration. An override's base definition points back to Interface, while a method
      // declared new virtual has itself as base definition and is rejected.
      if (hasDerivedMethod && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Interface)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No match means the delegate field for this method stays null.
    return false;
  }

  /// <summary>
  /// Entry point for swigDelegate0. The ID pointer is wrapped with ownership flag true, while the
  /// parameters vector and the handler are wrapped with false. The handler wrapper is passed where
  /// the override expects an Action, which requires an implicit conversion on that handler type.
  /// </summary>
  private void SwigDirectorMethodgetDynamicInfo(global::System.IntPtr targetEntityID, global::System.IntPtr parameters, global::System.IntPtr handler) {
    getDynamicInfo(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t(parameters, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DynamicInfoParameterNative(handler, false));
  }

  /// <summary>
  /// descriptorType arrives as an int and is cast back to DescriptorType without a range check, so
  /// a value with no enum name still passes through.
  /// </summary>
  private void SwigDirectorMethodacquireEntity(global::System.IntPtr targetEntityID, bool isPersistent, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler) {
    acquireEntity(new la.avdecc.UniqueIdentifier(targetEntityID, true), isPersistent, (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Same conversions as acquireEntity, without the bool.
  /// </summary>
  private void SwigDirectorMethodreleaseEntity(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler) {
    releaseEntity(new la.avdecc.UniqueIdentifier(targetEntityID, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Same conversions as releaseEntity, with the int cast back to DescriptorType.
  /// </summary>
  private void SwigDirectorMethodlockEntity(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler) {
    lockEntity(new la.avdecc.UniqueIdentifier(targetEntityID, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Same conversions as lockEntity.
  /// </summary>
  private void SwigDirectorMethodunlockEntity(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler) {
    unlockEntity(new la.avdecc.UniqueIdentifier(targetEntityID, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifier_DescriptorType_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Rebuilds only the owned ID wrapper and the borrowed handler before calling the virtual method.
  /// </summary>
  private void SwigDirectorMethodqueryEntityAvailable(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    queryEntityAvailable(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler, false));
  }

  /// <summary>
  /// Same two conversions as queryEntityAvailable.
  /// </summary>
  private void SwigDirectorMethodqueryControllerAvailable(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    queryControllerAvailable(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler, false));
  }

  /// <summary>
  /// Owned ID and borrowed status-only handler.
  /// </summary>
  private void SwigDirectorMethodregisterUnsolicitedNotifications(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    registerUnsolicitedNotifications(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler, false));
  }

  /// <summary>
  /// Same conversions as registerUnsolicitedNotifications.
  /// </summary>
  private void SwigDirectorMethodunregisterUnsolicitedNotifications(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    unregisterUnsolicitedNotifications(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler, false));
  }

  /// <summary>
  /// Owned ID and borrowed EntityDescriptor handler.
  /// </summary>
  private void SwigDirectorMethodreadEntityDescriptor(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    readEntityDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityDescriptorNative(handler, false));
  }

  /// <summary>
  /// The ushort index passes through unchanged, and only the pointers are wrapped.
  /// </summary>
  private void SwigDirectorMethodreadConfigurationDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr handler) {
    readConfigurationDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ConfigurationDescriptorNative(handler, false));
  }

  /// <summary>
  /// Two ushort indexes pass through, and the ID is wrapped as owned.
  /// </summary>
  private void SwigDirectorMethodreadAudioUnitDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr handler) {
    readAudioUnitDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, audioUnitIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AudioUnitIndex_AudioUnitDescriptorNative(handler, false));
  }

  /// <summary>
  /// The handler wrapper is the stream descriptor type shared with output reads.
  /// </summary>
  private void SwigDirectorMethodreadStreamInputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler) {
    readStreamInputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(handler, false));
  }

  /// <summary>
  /// Output twin of the stream input director above.
  /// </summary>
  private void SwigDirectorMethodreadStreamOutputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler) {
    readStreamOutputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamIndex_StreamDescriptorNative(handler, false));
  }

  /// <summary>
  /// Borrowed handler of the shared name type, reused by every name director below.
  /// </summary>
  private void SwigDirectorMethodgetJackInputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler) {
    getJackInputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, jackIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Output twin of getJackInputName's director.
  /// </summary>
  private void SwigDirectorMethodgetJackOutputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler) {
    getJackOutputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, jackIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Owned ID, two indexes, borrowed AvbInterfaceDescriptor handler.
  /// </summary>
  private void SwigDirectorMethodreadAvbInterfaceDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr handler) {
    readAvbInterfaceDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, avbInterfaceIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvbInterfaceIndex_AvbInterfaceDescriptorNative(handler, false));
  }

  /// <summary>
  /// Owned ID, two indexes, borrowed ClockSourceDescriptor handler.
  /// </summary>
  private void SwigDirectorMethodreadClockSourceDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr handler) {
    readClockSourceDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, clockSourceIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative(handler, false));
  }

  /// <summary>
  /// The handler wrapper comes from la.avdecc, matching the outbound call.
  /// </summary>
  private void SwigDirectorMethodreadMemoryObjectDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr handler) {
    readMemoryObjectDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, memoryObjectIndex, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_MemoryObjectDescriptorNative(handler, false));
  }

  /// <summary>
  /// Owned ID, two indexes, borrowed LocaleDescriptor handler.
  /// </summary>
  private void SwigDirectorMethodreadLocaleDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort localeIndex, global::System.IntPtr handler) {
    readLocaleDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, localeIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_LocaleIndex_LocaleDescriptorNative(handler, false));
  }

  /// <summary>
  /// Owned ID, two indexes, borrowed StringsDescriptor handler.
  /// </summary>
  private void SwigDirectorMethodreadStringsDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort stringsIndex, global::System.IntPtr handler) {
    readStringsDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, stringsIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative(handler, false));
  }

  /// <summary>
  /// Stream port input director; its handler type is shared with output.
  /// </summary>
  private void SwigDirectorMethodreadStreamPortInputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamPortIndex, global::System.IntPtr handler) {
    readStreamPortInputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamPortIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(handler, false));
  }

  /// <summary>
  /// Stream port output director.
  /// </summary>
  private void SwigDirectorMethodreadStreamPortOutputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamPortIndex, global::System.IntPtr handler) {
    readStreamPortOutputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamPortIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_StreamPortIndex_StreamPortDescriptorNative(handler, false));
  }

  /// <summary>
  /// External port input director.
  /// </summary>
  private void SwigDirectorMethodreadExternalPortInputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort externalPortIndex, global::System.IntPtr handler) {
    readExternalPortInputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, externalPortIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(handler, false));
  }

  /// <summary>
  /// External port output director.
  /// </summary>
  private void SwigDirectorMethodreadExternalPortOutputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort externalPortIndex, global::System.IntPtr handler) {
    readExternalPortOutputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, externalPortIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ExternalPortIndex_ExternalPortDescriptorNative(handler, false));
  }

  /// <summary>
  /// Internal port input director.
  /// </summary>
  private void SwigDirectorMethodreadInternalPortInputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort internalPortIndex, global::System.IntPtr handler) {
    readInternalPortInputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, internalPortIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(handler, false));
  }

  /// <summary>
  /// Internal port output director.
  /// </summary>
  private void SwigDirectorMethodreadInternalPortOutputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort internalPortIndex, global::System.IntPtr handler) {
    readInternalPortOutputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, internalPortIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_InternalPortIndex_InternalPortDescriptorNative(handler, false));
  }

  /// <summary>
  /// Audio cluster director, with clusterIndex passed straight through.
  /// </summary>
  private void SwigDirectorMethodreadAudioClusterDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clusterIndex, global::System.IntPtr handler) {
    readAudioClusterDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, clusterIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClusterIndex_AudioClusterDescriptorNative(handler, false));
  }

  /// <summary>
  /// Audio map director, with mapIndex passed straight through.
  /// </summary>
  private void SwigDirectorMethodreadAudioMapDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort mapIndex, global::System.IntPtr handler) {
    readAudioMapDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, mapIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MapIndex_AudioMapDescriptorNative(handler, false));
  }

  /// <summary>
  /// Control descriptor director.
  /// </summary>
  private void SwigDirectorMethodreadControlDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr handler) {
    readControlDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, controlIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ControlIndex_ControlDescriptorNative(handler, false));
  }

  /// <summary>
  /// Clock domain descriptor director.
  /// </summary>
  private void SwigDirectorMethodreadClockDomainDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr handler) {
    readClockDomainDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, clockDomainIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_ClockDomainIndex_ClockDomainDescriptorNative(handler, false));
  }

  /// <summary>
  /// One ushort plus the owned ID and borrowed handler.
  /// </summary>
  private void SwigDirectorMethodsetConfiguration(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr handler) {
    setConfiguration(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Only the ID and handler need wrapping.
  /// </summary>
  private void SwigDirectorMethodgetConfiguration(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    getConfiguration(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Unlike most value arguments, streamFormat is wrapped with ownership flag true, like the ID.
  /// </summary>
  private void SwigDirectorMethodsetStreamInputFormat(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr streamFormat, global::System.IntPtr handler) {
    setStreamInputFormat(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new la.avdecc.entity.model.StreamFormat(streamFormat, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler, false));
  }

  /// <summary>
  /// Getter director: there is no format to wrap, only the ID and handler.
  /// </summary>
  private void SwigDirectorMethodgetStreamInputFormat(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    getStreamInputFormat(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler, false));
  }

  /// <summary>
  /// streamFormat is again wrapped with ownership flag true.
  /// </summary>
  private void SwigDirectorMethodsetStreamOutputFormat(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr streamFormat, global::System.IntPtr handler) {
    setStreamOutputFormat(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new la.avdecc.entity.model.StreamFormat(streamFormat, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler, false));
  }

  /// <summary>
  /// Output format getter director.
  /// </summary>
  private void SwigDirectorMethodgetStreamOutputFormat(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    getStreamOutputFormat(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamFormatNative(handler, false));
  }

  /// <summary>
  /// Two ushorts pass through, and the handler has the three-ushort mapping type.
  /// </summary>
  private void SwigDirectorMethodgetStreamPortInputAudioMap(global::System.IntPtr targetEntityID, ushort streamPortIndex, ushort mapIndex, global::System.IntPtr handler) {
    getStreamPortInputAudioMap(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamPortIndex, mapIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative(handler, false));
  }

  /// <summary>
  /// Output twin of the input audio map director.
  /// </summary>
  private void SwigDirectorMethodgetStreamPortOutputAudioMap(global::System.IntPtr targetEntityID, ushort streamPortIndex, ushort mapIndex, global::System.IntPtr handler) {
    getStreamPortOutputAudioMap(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamPortIndex, mapIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_MapIndex_MapIndex_AudioMappingVectorNative(handler, false));
  }

  /// <summary>
  /// mappings is wrapped with ownership flag false, unlike the ID.
  /// </summary>
  private void SwigDirectorMethodaddStreamPortInputAudioMappings(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler) {
    addStreamPortInputAudioMappings(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamPortIndex, new AudioMappingVector(mappings, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler, false));
  }

  /// <summary>
  /// Output add, with mappings again wrapped with false.
  /// </summary>
  private void SwigDirectorMethodaddStreamPortOutputAudioMappings(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler) {
    addStreamPortOutputAudioMappings(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamPortIndex, new AudioMappingVector(mappings, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler, false));
  }

  /// <summary>
  /// Input removal, with mappings wrapped with false.
  /// </summary>
  private void SwigDirectorMethodremoveStreamPortInputAudioMappings(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler) {
    removeStreamPortInputAudioMappings(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamPortIndex, new AudioMappingVector(mappings, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler, false));
  }

  /// <summary>
  /// Output removal, with mappings wrapped with false.
  /// </summary>
  private void SwigDirectorMethodremoveStreamPortOutputAudioMappings(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler) {
    removeStreamPortOutputAudioMappings(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamPortIndex, new AudioMappingVector(mappings, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamPortIndex_AudioMappingVectorNative(handler, false));
  }

  /// <summary>
  /// Jack input descriptor director.
  /// </summary>
  private void SwigDirectorMethodreadJackInputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler) {
    readJackInputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, jackIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(handler, false));
  }

  /// <summary>
  /// Jack output descriptor director.
  /// </summary>
  private void SwigDirectorMethodreadJackOutputDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler) {
    readJackOutputDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, jackIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_JackIndex_JackDescriptorNative(handler, false));
  }

  /// <summary>
  /// Timing descriptor director.
  /// </summary>
  private void SwigDirectorMethodreadTimingDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr handler) {
    readTimingDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, timingIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_TimingIndex_TimingDescriptorNative(handler, false));
  }

  /// <summary>
  /// PTP instance director, with an la.avdecc handler wrapper.
  /// </summary>
  private void SwigDirectorMethodreadPtpInstanceDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr handler) {
    readPtpInstanceDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, ptpInstanceIndex, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpInstanceIndex_PtpInstanceDescriptorNative(handler, false));
  }

  /// <summary>
  /// PTP port director, with an la.avdecc handler wrapper.
  /// </summary>
  private void SwigDirectorMethodreadPtpPortDescriptor(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr handler) {
    readPtpPortDescriptor(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, ptpPortIndex, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_PtpPortIndex_PtpPortDescriptorNative(handler, false));
  }

  /// <summary>
  /// info is wrapped with ownership flag false, whereas StreamFormat in the format setters uses
  /// true.
  /// </summary>
  private void SwigDirectorMethodsetStreamInputInfo(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr info, global::System.IntPtr handler) {
    setStreamInputInfo(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new la.avdecc.entity.model.StreamInfo(info, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler, false));
  }

  /// <summary>
  /// Output info setter, with info wrapped with false.
  /// </summary>
  private void SwigDirectorMethodsetStreamOutputInfo(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr info, global::System.IntPtr handler) {
    setStreamOutputInfo(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new la.avdecc.entity.model.StreamInfo(info, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler, false));
  }

  /// <summary>
  /// Input info getter director.
  /// </summary>
  private void SwigDirectorMethodgetStreamInputInfo(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    getStreamInputInfo(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler, false));
  }

  /// <summary>
  /// Output info getter director.
  /// </summary>
  private void SwigDirectorMethodgetStreamOutputInfo(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    getStreamOutputInfo(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInfoNative(handler, false));
  }

  /// <summary>
  /// entityName is wrapped with ownership flag false. Every AvdeccFixedString argument below is
  /// treated the same way.
  /// </summary>
  private void SwigDirectorMethodsetEntityName(global::System.IntPtr targetEntityID, global::System.IntPtr entityName, global::System.IntPtr handler) {
    setEntityName(new la.avdecc.UniqueIdentifier(targetEntityID, true), new la.avdecc.entity.model.AvdeccFixedString(entityName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Entity name getter director.
  /// </summary>
  private void SwigDirectorMethodgetEntityName(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    getEntityName(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Group name wrapped with false.
  /// </summary>
  private void SwigDirectorMethodsetEntityGroupName(global::System.IntPtr targetEntityID, global::System.IntPtr entityGroupName, global::System.IntPtr handler) {
    setEntityGroupName(new la.avdecc.UniqueIdentifier(targetEntityID, true), new la.avdecc.entity.model.AvdeccFixedString(entityGroupName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Group name getter director.
  /// </summary>
  private void SwigDirectorMethodgetEntityGroupName(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    getEntityGroupName(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// The handler is the la.avdecc.controller wrapper, and the name is wrapped with false.
  /// </summary>
  private void SwigDirectorMethodsetConfigurationName(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr configurationName, global::System.IntPtr handler) {
    setConfigurationName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, new la.avdecc.entity.model.AvdeccFixedString(configurationName, false), new la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Configuration name getter director, with the la.avdecc.controller handler.
  /// </summary>
  private void SwigDirectorMethodgetConfigurationName(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr handler) {
    getConfigurationName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, new la.avdecc.controller.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Two indexes, then the name wrapped with false, then the shared name handler.
  /// </summary>
  private void SwigDirectorMethodsetAudioUnitName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr audioUnitName, global::System.IntPtr handler) {
    setAudioUnitName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, audioUnitIndex, new la.avdecc.entity.model.AvdeccFixedString(audioUnitName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Audio unit name getter director.
  /// </summary>
  private void SwigDirectorMethodgetAudioUnitName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr handler) {
    getAudioUnitName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, audioUnitIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Stream input name setter director.
  /// </summary>
  private void SwigDirectorMethodsetStreamInputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamInputName, global::System.IntPtr handler) {
    setStreamInputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamIndex, new la.avdecc.entity.model.AvdeccFixedString(streamInputName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Stream input name getter director.
  /// </summary>
  private void SwigDirectorMethodgetStreamInputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler) {
    getStreamInputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Stream output name setter director.
  /// </summary>
  private void SwigDirectorMethodsetStreamOutputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamOutputName, global::System.IntPtr handler) {
    setStreamOutputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamIndex, new la.avdecc.entity.model.AvdeccFixedString(streamOutputName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Stream output name getter director.
  /// </summary>
  private void SwigDirectorMethodgetStreamOutputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler) {
    getStreamOutputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Jack input name setter director.
  /// </summary>
  private void SwigDirectorMethodsetJackInputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackInputName, global::System.IntPtr handler) {
    setJackInputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, jackIndex, new la.avdecc.entity.model.AvdeccFixedString(jackInputName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Jack output name setter director.
  /// </summary>
  private void SwigDirectorMethodsetJackOutputName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackOutputName, global::System.IntPtr handler) {
    setJackOutputName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, jackIndex, new la.avdecc.entity.model.AvdeccFixedString(jackOutputName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// AVB interface name setter director.
  /// </summary>
  private void SwigDirectorMethodsetAvbInterfaceName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr avbInterfaceName, global::System.IntPtr handler) {
    setAvbInterfaceName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, avbInterfaceIndex, new la.avdecc.entity.model.AvdeccFixedString(avbInterfaceName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// AVB interface name getter director.
  /// </summary>
  private void SwigDirectorMethodgetAvbInterfaceName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr handler) {
    getAvbInterfaceName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, avbInterfaceIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Clock source name setter director.
  /// </summary>
  private void SwigDirectorMethodsetClockSourceName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr clockSourceName, global::System.IntPtr handler) {
    setClockSourceName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, clockSourceIndex, new la.avdecc.entity.model.AvdeccFixedString(clockSourceName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Clock source name getter director.
  /// </summary>
  private void SwigDirectorMethodgetClockSourceName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr handler) {
    getClockSourceName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, clockSourceIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Memory object name setter director.
  /// </summary>
  private void SwigDirectorMethodsetMemoryObjectName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr memoryObjectName, global::System.IntPtr handler) {
    setMemoryObjectName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, memoryObjectIndex, new la.avdecc.entity.model.AvdeccFixedString(memoryObjectName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Memory object name getter director.
  /// </summary>
  private void SwigDirectorMethodgetMemoryObjectName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr handler) {
    getMemoryObjectName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, memoryObjectIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Audio cluster name setter director.
  /// </summary>
  private void SwigDirectorMethodsetAudioClusterName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioClusterIndex, global::System.IntPtr audioClusterName, global::System.IntPtr handler) {
    setAudioClusterName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, audioClusterIndex, new la.avdecc.entity.model.AvdeccFixedString(audioClusterName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Audio cluster name getter director.
  /// </summary>
  private void SwigDirectorMethodgetAudioClusterName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioClusterIndex, global::System.IntPtr handler) {
    getAudioClusterName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, audioClusterIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Control name setter director.
  /// </summary>
  private void SwigDirectorMethodsetControlName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr controlName, global::System.IntPtr handler) {
    setControlName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, controlIndex, new la.avdecc.entity.model.AvdeccFixedString(controlName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Control name getter director.
  /// </summary>
  private void SwigDirectorMethodgetControlName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr handler) {
    getControlName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, controlIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Clock domain name setter director.
  /// </summary>
  private void SwigDirectorMethodsetClockDomainName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr clockDomainName, global::System.IntPtr handler) {
    setClockDomainName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, clockDomainIndex, new la.avdecc.entity.model.AvdeccFixedString(clockDomainName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Clock domain name getter director.
  /// </summary>
  private void SwigDirectorMethodgetClockDomainName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr handler) {
    getClockDomainName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, clockDomainIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Timing name setter director.
  /// </summary>
  private void SwigDirectorMethodsetTimingName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr timingName, global::System.IntPtr handler) {
    setTimingName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, timingIndex, new la.avdecc.entity.model.AvdeccFixedString(timingName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Timing name getter director.
  /// </summary>
  private void SwigDirectorMethodgetTimingName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr handler) {
    getTimingName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, timingIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// PTP instance name setter director.
  /// </summary>
  private void SwigDirectorMethodsetPtpInstanceName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr ptpInstanceName, global::System.IntPtr handler) {
    setPtpInstanceName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, ptpInstanceIndex, new la.avdecc.entity.model.AvdeccFixedString(ptpInstanceName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// PTP instance name getter director.
  /// </summary>
  private void SwigDirectorMethodgetPtpInstanceName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr handler) {
    getPtpInstanceName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, ptpInstanceIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// PTP port name setter director.
  /// </summary>
  private void SwigDirectorMethodsetPtpPortName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr ptpPortName, global::System.IntPtr handler) {
    setPtpPortName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, ptpPortIndex, new la.avdecc.entity.model.AvdeccFixedString(ptpPortName, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// PTP port name getter director.
  /// </summary>
  private void SwigDirectorMethodgetPtpPortName(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr handler) {
    getPtpPortName(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, ptpPortIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_DescriptorIndex_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Both identifiers are wrapped with ownership flag true.
  /// </summary>
  private void SwigDirectorMethodsetAssociation(global::System.IntPtr targetEntityID, global::System.IntPtr associationID, global::System.IntPtr handler) {
    setAssociation(new la.avdecc.UniqueIdentifier(targetEntityID, true), new la.avdecc.UniqueIdentifier(associationID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative(handler, false));
  }

  /// <summary>
  /// Association getter director.
  /// </summary>
  private void SwigDirectorMethodgetAssociation(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    getAssociation(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_UniqueIdentifierNative(handler, false));
  }

  /// <summary>
  /// samplingRate is wrapped with ownership flag true, like StreamFormat.
  /// </summary>
  private void SwigDirectorMethodsetAudioUnitSamplingRate(global::System.IntPtr targetEntityID, ushort audioUnitIndex, global::System.IntPtr samplingRate, global::System.IntPtr handler) {
    setAudioUnitSamplingRate(new la.avdecc.UniqueIdentifier(targetEntityID, true), audioUnitIndex, new la.avdecc.entity.model.SamplingRate(samplingRate, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler, false));
  }

  /// <summary>
  /// Audio unit sampling rate getter director.
  /// </summary>
  private void SwigDirectorMethodgetAudioUnitSamplingRate(global::System.IntPtr targetEntityID, ushort audioUnitIndex, global::System.IntPtr handler) {
    getAudioUnitSamplingRate(new la.avdecc.UniqueIdentifier(targetEntityID, true), audioUnitIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler, false));
  }

  /// <summary>
  /// Video cluster setter, with the rate wrapped with true.
  /// </summary>
  private void SwigDirectorMethodsetVideoClusterSamplingRate(global::System.IntPtr targetEntityID, ushort videoClusterIndex, global::System.IntPtr samplingRate, global::System.IntPtr handler) {
    setVideoClusterSamplingRate(new la.avdecc.UniqueIdentifier(targetEntityID, true), videoClusterIndex, new la.avdecc.entity.model.SamplingRate(samplingRate, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler, false));
  }

  /// <summary>
  /// Video cluster getter director.
  /// </summary>
  private void SwigDirectorMethodgetVideoClusterSamplingRate(global::System.IntPtr targetEntityID, ushort videoClusterIndex, global::System.IntPtr handler) {
    getVideoClusterSamplingRate(new la.avdecc.UniqueIdentifier(targetEntityID, true), videoClusterIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler, false));
  }

  /// <summary>
  /// Sensor cluster setter, with the rate wrapped with true.
  /// </summary>
  private void SwigDirectorMethodsetSensorClusterSamplingRate(global::System.IntPtr targetEntityID, ushort sensorClusterIndex, global::System.IntPtr samplingRate, global::System.IntPtr handler) {
    setSensorClusterSamplingRate(new la.avdecc.UniqueIdentifier(targetEntityID, true), sensorClusterIndex, new la.avdecc.entity.model.SamplingRate(samplingRate, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler, false));
  }

  /// <summary>
  /// Sensor cluster getter director.
  /// </summary>
  private void SwigDirectorMethodgetSensorClusterSamplingRate(global::System.IntPtr targetEntityID, ushort sensorClusterIndex, global::System.IntPtr handler) {
    getSensorClusterSamplingRate(new la.avdecc.UniqueIdentifier(targetEntityID, true), sensorClusterIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndex_SamplingRateNative(handler, false));
  }

  /// <summary>
  /// Two ushorts pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodsetClockSource(global::System.IntPtr targetEntityID, ushort clockDomainIndex, ushort clockSourceIndex, global::System.IntPtr handler) {
    setClockSource(new la.avdecc.UniqueIdentifier(targetEntityID, true), clockDomainIndex, clockSourceIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(handler, false));
  }

  /// <summary>
  /// One ushort, with the same handler type as setClockSource.
  /// </summary>
  private void SwigDirectorMethodgetClockSource(global::System.IntPtr targetEntityID, ushort clockDomainIndex, global::System.IntPtr handler) {
    getClockSource(new la.avdecc.UniqueIdentifier(targetEntityID, true), clockDomainIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockSourceIndexNative(handler, false));
  }

  /// <summary>
  /// controlValues is wrapped with ownership flag false.
  /// </summary>
  private void SwigDirectorMethodsetControlValues(global::System.IntPtr targetEntityID, ushort controlIndex, global::System.IntPtr controlValues, global::System.IntPtr handler) {
    setControlValues(new la.avdecc.UniqueIdentifier(targetEntityID, true), controlIndex, new la.avdecc.entity.model.ControlValues(controlValues, false), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative(handler, false));
  }

  /// <summary>
  /// Control values getter, with the MemoryBuffer handler.
  /// </summary>
  private void SwigDirectorMethodgetControlValues(global::System.IntPtr targetEntityID, ushort controlIndex, global::System.IntPtr handler) {
    getControlValues(new la.avdecc.UniqueIdentifier(targetEntityID, true), controlIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ControlIndex_MemoryBufferNative(handler, false));
  }

  /// <summary>
  /// Start input director.
  /// </summary>
  private void SwigDirectorMethodstartStreamInput(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    startStreamInput(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Start output director.
  /// </summary>
  private void SwigDirectorMethodstartStreamOutput(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    startStreamOutput(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Stop input director.
  /// </summary>
  private void SwigDirectorMethodstopStreamInput(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    stopStreamInput(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Stop output director.
  /// </summary>
  private void SwigDirectorMethodstopStreamOutput(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    stopStreamOutput(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// AvbInfo director, with an la.avdecc handler.
  /// </summary>
  private void SwigDirectorMethodgetAvbInfo(global::System.IntPtr targetEntityID, ushort avbInterfaceIndex, global::System.IntPtr handler) {
    getAvbInfo(new la.avdecc.UniqueIdentifier(targetEntityID, true), avbInterfaceIndex, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInfoNative(handler, false));
  }

  /// <summary>
  /// AsPath director, with an la.avdecc handler.
  /// </summary>
  private void SwigDirectorMethodgetAsPath(global::System.IntPtr targetEntityID, ushort avbInterfaceIndex, global::System.IntPtr handler) {
    getAsPath(new la.avdecc.UniqueIdentifier(targetEntityID, true), avbInterfaceIndex, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AsPathNative(handler, false));
  }

  /// <summary>
  /// Entity counters director; there is no index.
  /// </summary>
  private void SwigDirectorMethodgetEntityCounters(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    getEntityCounters(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_EntityCounterValidFlags_DescriptorCountersNative(handler, false));
  }

  /// <summary>
  /// AVB interface counters director.
  /// </summary>
  private void SwigDirectorMethodgetAvbInterfaceCounters(global::System.IntPtr targetEntityID, ushort avbInterfaceIndex, global::System.IntPtr handler) {
    getAvbInterfaceCounters(new la.avdecc.UniqueIdentifier(targetEntityID, true), avbInterfaceIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_AvbInterfaceIndex_AvbInterfaceCounterValidFlags_DescriptorCountersNative(handler, false));
  }

  /// <summary>
  /// Clock domain counters director.
  /// </summary>
  private void SwigDirectorMethodgetClockDomainCounters(global::System.IntPtr targetEntityID, ushort clockDomainIndex, global::System.IntPtr handler) {
    getClockDomainCounters(new la.avdecc.UniqueIdentifier(targetEntityID, true), clockDomainIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_ClockDomainIndex_ClockDomainCounterValidFlags_DescriptorCountersNative(handler, false));
  }

  /// <summary>
  /// Stream input counters director.
  /// </summary>
  private void SwigDirectorMethodgetStreamInputCounters(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    getStreamInputCounters(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCountersNative(handler, false));
  }

  /// <summary>
  /// Stream output counters director.
  /// </summary>
  private void SwigDirectorMethodgetStreamOutputCounters(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    getStreamOutputCounters(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_StreamOutputCounterValidFlags_DescriptorCountersNative(handler, false));
  }

  /// <summary>
  /// Reboot director, with the status-only handler.
  /// </summary>
  private void SwigDirectorMethodreboot(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    reboot(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatusNative(handler, false));
  }

  /// <summary>
  /// Reboot-to-firmware director, with the single-ushort handler.
  /// </summary>
  private void SwigDirectorMethodrebootToFirmware(global::System.IntPtr targetEntityID, ushort memoryObjectIndex, global::System.IntPtr handler) {
    rebootToFirmware(new la.avdecc.UniqueIdentifier(targetEntityID, true), memoryObjectIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorIndexNative(handler, false));
  }

  /// <summary>
  /// Two ints are cast back to DescriptorType and MemoryObjectOperationType, and memoryBuffer is
  /// wrapped with ownership flag false.
  /// </summary>
  private void SwigDirectorMethodstartOperation(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, int operationType, global::System.IntPtr memoryBuffer, global::System.IntPtr handler) {
    startOperation(new la.avdecc.UniqueIdentifier(targetEntityID, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, (la.avdecc.entity.model.MemoryObjectOperationType)operationType, new la.avdecc.MemoryBuffer(memoryBuffer, false), new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationID_MemoryObjectOperationType_MemoryBufferNative(handler, false));
  }

  /// <summary>
  /// descriptorType is cast from int, and operationID passes through as a ushort.
  /// </summary>
  private void SwigDirectorMethodabortOperation(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, ushort operationID, global::System.IntPtr handler) {
    abortOperation(new la.avdecc.UniqueIdentifier(targetEntityID, true), (la.avdecc.entity.model.DescriptorType)descriptorType, descriptorIndex, operationID, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_DescriptorType_DescriptorIndex_OperationIDNative(handler, false));
  }

  /// <summary>
  /// length passes through as a ulong.
  /// </summary>
  private void SwigDirectorMethodsetMemoryObjectLength(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, ulong length, global::System.IntPtr handler) {
    setMemoryObjectLength(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, memoryObjectIndex, length, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(handler, false));
  }

  /// <summary>
  /// Memory object length getter director.
  /// </summary>
  private void SwigDirectorMethodgetMemoryObjectLength(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr handler) {
    getMemoryObjectLength(new la.avdecc.UniqueIdentifier(targetEntityID, true), configurationIndex, memoryObjectIndex, new la.avdecc.Handler_UniqueIdentifier_GalrilorCommandStatus_ConfigurationIndex_MemoryObjectIndex_uint64_tNative(handler, false));
  }

  /// <summary>
  /// maxTransitTime is wrapped with ownership flag true.
  /// </summary>
  private void SwigDirectorMethodsetMaxTransitTime(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr maxTransitTime, global::System.IntPtr handler) {
    setMaxTransitTime(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new std.chrono.nanoseconds(maxTransitTime, true), new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative(handler, false));
  }

  /// <summary>
  /// Max transit time getter director.
  /// </summary>
  private void SwigDirectorMethodgetMaxTransitTime(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler) {
    getMaxTransitTime(new la.avdecc.UniqueIdentifier(targetEntityID, true), streamIndex, new global::Handler_UniqueIdentifier_GalrilorCommandStatus_StreamIndex_nanosecondsNative(handler, false));
  }

  /// <summary>
  /// tlvs is wrapped with false. The handler carries AaCommandStatus.
  /// </summary>
  private void SwigDirectorMethodaddressAccess(global::System.IntPtr targetEntityID, global::System.IntPtr tlvs, global::System.IntPtr handler) {
    addressAccess(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs(tlvs, false), new global::Handler_UniqueIdentifier_AaCommandStatus_TlvsNative(handler, false));
  }

  /// <summary>
  /// The handler carries MvuCommandStatus.
  /// </summary>
  private void SwigDirectorMethodgetCalvetroInfo(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    getCalvetroInfo(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_MvuCommandStatus_CalvetroInfoNative(handler, false));
  }

  /// <summary>
  /// Both StreamIdentification pointers are wrapped with false; there is no entity ID here.
  /// </summary>
  private void SwigDirectorMethodconnectStream(global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, global::System.IntPtr handler) {
    connectStream(new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler, false));
  }

  /// <summary>
  /// Same wrapping as connectStream.
  /// </summary>
  private void SwigDirectorMethoddisconnectStream(global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, global::System.IntPtr handler) {
    disconnectStream(new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler, false));
  }

  /// <summary>
  /// Same wrapping as disconnectStream.
  /// </summary>
  private void SwigDirectorMethoddisconnectTalkerStream(global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, global::System.IntPtr handler) {
    disconnectTalkerStream(new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new la.avdecc.entity.model.StreamIdentification(listenerStream, false), new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler, false));
  }

  /// <summary>
  /// Talker identification wrapped with false.
  /// </summary>
  private void SwigDirectorMethodgetTalkerStreamState(global::System.IntPtr talkerStream, global::System.IntPtr handler) {
    getTalkerStreamState(new la.avdecc.entity.model.StreamIdentification(talkerStream, false), new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler, false));
  }

  /// <summary>
  /// Listener identification wrapped with false.
  /// </summary>
  private void SwigDirectorMethodgetListenerStreamState(global::System.IntPtr listenerStream, global::System.IntPtr handler) {
    getListenerStreamState(new la.avdecc.entity.model.StreamIdentification(listenerStream, false), new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler, false));
  }

  /// <summary>
  /// connectionIndex passes through as a ushort.
  /// </summary>
  private void SwigDirectorMethodgetTalkerStreamConnection(global::System.IntPtr talkerStream, ushort connectionIndex, global::System.IntPtr handler) {
    getTalkerStreamConnection(new la.avdecc.entity.model.StreamIdentification(talkerStream, false), connectionIndex, new global::Handler_StreamIdentification_StreamIdentification_uint16_t_ConnectionFlags_ControlStatusNative(handler, false));
  }

  /// <summary>
  /// Owned ID, with the Mvu handler.
  /// </summary>
  private void SwigDirectorMethodgetSystemUniqueID(global::System.IntPtr targetEntityID, global::System.IntPtr handler) {
    getSystemUniqueID(new la.avdecc.UniqueIdentifier(targetEntityID, true), new global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Both identifiers are wrapped with true and the name with false.
  /// </summary>
  private void SwigDirectorMethodsetSystemUniqueID(global::System.IntPtr targetEntityID, global::System.IntPtr systemUniqueID, global::System.IntPtr systemName, global::System.IntPtr handler) {
    setSystemUniqueID(new la.avdecc.UniqueIdentifier(targetEntityID, true), new la.avdecc.UniqueIdentifier(systemUniqueID, true), new la.avdecc.entity.model.AvdeccFixedString(systemName, false), new global::Handler_UniqueIdentifier_MvuCommandStatus_UniqueIdentifier_AvdeccFixedStringNative(handler, false));
  }

  /// <summary>
  /// Native-side callback shapes, one per director index. Object arguments arrive as IntPtr, enums
  /// as int, and indexes as ushort.
  /// </summary>
  public delegate void SwigDelegateInterface_0(global::System.IntPtr targetEntityID, global::System.IntPtr parameters, global::System.IntPtr handler);
  /// <summary>
  /// bool and int sit between the pointers for acquireEntity.
  /// </summary>
  public delegate void SwigDelegateInterface_1(global::System.IntPtr targetEntityID, bool isPersistent, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 2: the int carries the DescriptorType.
  /// </summary>
  public delegate void SwigDelegateInterface_2(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 3 repeats the shape of index 2.
  /// </summary>
  public delegate void SwigDelegateInterface_3(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 4 repeats the shape of index 2.
  /// </summary>
  public delegate void SwigDelegateInterface_4(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 5: two pointers only.
  /// </summary>
  public delegate void SwigDelegateInterface_5(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_6(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_7(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_8(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  /// <summary>
  /// Indexes 6 to 9 above and here share the two-pointer shape.
  /// </summary>
  public delegate void SwigDelegateInterface_9(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  /// <summary>
  /// Index 10: one ushort between the pointers.
  /// </summary>
  public delegate void SwigDelegateInterface_10(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 11: two ushorts, the common descriptor-read shape.
  /// </summary>
  public delegate void SwigDelegateInterface_11(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_12(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_13(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_14(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_15(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_16(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_17(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_18(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_19(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort localeIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_20(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort stringsIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_21(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamPortIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_22(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamPortIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_23(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort externalPortIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_24(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort externalPortIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_25(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort internalPortIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_26(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort internalPortIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_27(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clusterIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_28(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort mapIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_29(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_30(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_31(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 32: ID and handler only.
  /// </summary>
  public delegate void SwigDelegateInterface_32(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  /// <summary>
  /// Index 33: the format arrives as a pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_33(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr streamFormat, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_34(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_35(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr streamFormat, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_36(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 37: two ushorts, like the descriptor reads.
  /// </summary>
  public delegate void SwigDelegateInterface_37(global::System.IntPtr targetEntityID, ushort streamPortIndex, ushort mapIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_38(global::System.IntPtr targetEntityID, ushort streamPortIndex, ushort mapIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 39: the mapping vector arrives as a pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_39(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_40(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_41(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_42(global::System.IntPtr targetEntityID, ushort streamPortIndex, global::System.IntPtr mappings, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_43(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_44(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_45(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_46(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_47(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 48: info arrives as a pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_48(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr info, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_49(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr info, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_50(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_51(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 52: the name arrives as a pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_52(global::System.IntPtr targetEntityID, global::System.IntPtr entityName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_53(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_54(global::System.IntPtr targetEntityID, global::System.IntPtr entityGroupName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_55(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  /// <summary>
  /// Index 56: one ushort and a name pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_56(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr configurationName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_57(global::System.IntPtr targetEntityID, ushort configurationIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 58: two ushorts and a name pointer, the name-setter shape.
  /// </summary>
  public delegate void SwigDelegateInterface_58(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr audioUnitName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_59(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioUnitIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_60(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamInputName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_61(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_62(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr streamOutputName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_63(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_64(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackInputName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_65(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort jackIndex, global::System.IntPtr jackOutputName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_66(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr avbInterfaceName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_67(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_68(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr clockSourceName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_69(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockSourceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_70(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr memoryObjectName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_71(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_72(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioClusterIndex, global::System.IntPtr audioClusterName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_73(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort audioClusterIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_74(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr controlName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_75(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort controlIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_76(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr clockDomainName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_77(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort clockDomainIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_78(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr timingName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_79(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort timingIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_80(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr ptpInstanceName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_81(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_82(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr ptpPortName, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_83(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort ptpPortIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 84: a second identifier pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_84(global::System.IntPtr targetEntityID, global::System.IntPtr associationID, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_85(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  /// <summary>
  /// Index 86: the sampling rate as a pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_86(global::System.IntPtr targetEntityID, ushort audioUnitIndex, global::System.IntPtr samplingRate, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_87(global::System.IntPtr targetEntityID, ushort audioUnitIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_88(global::System.IntPtr targetEntityID, ushort videoClusterIndex, global::System.IntPtr samplingRate, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_89(global::System.IntPtr targetEntityID, ushort videoClusterIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_90(global::System.IntPtr targetEntityID, ushort sensorClusterIndex, global::System.IntPtr samplingRate, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_91(global::System.IntPtr targetEntityID, ushort sensorClusterIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 92: two ushorts, no object.
  /// </summary>
  public delegate void SwigDelegateInterface_92(global::System.IntPtr targetEntityID, ushort clockDomainIndex, ushort clockSourceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_93(global::System.IntPtr targetEntityID, ushort clockDomainIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 94: control values as a pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_94(global::System.IntPtr targetEntityID, ushort controlIndex, global::System.IntPtr controlValues, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_95(global::System.IntPtr targetEntityID, ushort controlIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_96(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_97(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_98(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_99(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_100(global::System.IntPtr targetEntityID, ushort avbInterfaceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_101(global::System.IntPtr targetEntityID, ushort avbInterfaceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_102(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_103(global::System.IntPtr targetEntityID, ushort avbInterfaceIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_104(global::System.IntPtr targetEntityID, ushort clockDomainIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_105(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_106(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_107(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_108(global::System.IntPtr targetEntityID, ushort memoryObjectIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 109: two ints and a buffer pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_109(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, int operationType, global::System.IntPtr memoryBuffer, global::System.IntPtr handler);
  /// <summary>
  /// Index 110: operationID as a ushort.
  /// </summary>
  public delegate void SwigDelegateInterface_110(global::System.IntPtr targetEntityID, int descriptorType, ushort descriptorIndex, ushort operationID, global::System.IntPtr handler);
  /// <summary>
  /// Index 111: length as a ulong.
  /// </summary>
  public delegate void SwigDelegateInterface_111(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, ulong length, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_112(global::System.IntPtr targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 113: nanoseconds as a pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_113(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr maxTransitTime, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_114(global::System.IntPtr targetEntityID, ushort streamIndex, global::System.IntPtr handler);
  /// <summary>
  /// Index 115: the tlvs pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_115(global::System.IntPtr targetEntityID, global::System.IntPtr tlvs, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_116(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  /// <summary>
  /// Index 117: two stream identification pointers.
  /// </summary>
  public delegate void SwigDelegateInterface_117(global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_118(global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_119(global::System.IntPtr talkerStream, global::System.IntPtr listenerStream, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_120(global::System.IntPtr talkerStream, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_121(global::System.IntPtr listenerStream, global::System.IntPtr handler);
  /// <summary>
  /// Index 122: connection index as a ushort.
  /// </summary>
  public delegate void SwigDelegateInterface_122(global::System.IntPtr talkerStream, ushort connectionIndex, global::System.IntPtr handler);
  public delegate void SwigDelegateInterface_123(global::System.IntPtr targetEntityID, global::System.IntPtr handler);
  /// <summary>
  /// Index 124: two identifier pointers and a name pointer.
  /// </summary>
  public delegate void SwigDelegateInterface_124(global::System.IntPtr targetEntityID, global::System.IntPtr systemUniqueID, global::System.IntPtr systemName, global::System.IntPtr handler);

  /// <summary>
  /// These fields keep each created delegate reachable for as long as this wrapper lives, because a
  /// marshalled delegate must not be collected while native code may still call it. Fields for
  /// methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateInterface_0 swigDelegate0;
  private SwigDelegateInterface_1 swigDelegate1;
  private SwigDelegateInterface_2 swigDelegate2;
  private SwigDelegateInterface_3 swigDelegate3;
  private SwigDelegateInterface_4 swigDelegate4;
  private SwigDelegateInterface_5 swigDelegate5;
  private SwigDelegateInterface_6 swigDelegate6;
  private SwigDelegateInterface_7 swigDelegate7;
  private SwigDelegateInterface_8 swigDelegate8;
  private SwigDelegateInterface_9 swigDelegate9;
  private SwigDelegateInterface_10 swigDelegate10;
  private SwigDelegateInterface_11 swigDelegate11;
  private SwigDelegateInterface_12 swigDelegate12;
  private SwigDelegateInterface_13 swigDelegate13;
  private SwigDelegateInterface_14 swigDelegate14;
  private SwigDelegateInterface_15 swigDelegate15;
  private SwigDelegateInterface_16 swigDelegate16;
  private SwigDelegateInterface_17 swigDelegate17;
  private SwigDelegateInterface_18 swigDelegate18;
  private SwigDelegateInterface_19 swigDelegate19;
  private SwigDelegateInterface_20 swigDelegate20;
  private SwigDelegateInterface_21 swigDelegate21;
  private SwigDelegateInterface_22 swigDelegate22;
  private SwigDelegateInterface_23 swigDelegate23;
  private SwigDelegateInterface_24 swigDelegate24;
  private SwigDelegateInterface_25 swigDelegate25;
  private SwigDelegateInterface_26 swigDelegate26;
  private SwigDelegateInterface_27 swigDelegate27;
  private SwigDelegateInterface_28 swigDelegate28;
  private SwigDelegateInterface_29 swigDelegate29;
  private SwigDelegateInterface_30 swigDelegate30;
  private SwigDelegateInterface_31 swigDelegate31;
  private SwigDelegateInterface_32 swigDelegate32;
  private SwigDelegateInterface_33 swigDelegate33;
  private SwigDelegateInterface_34 swigDelegate34;
  private SwigDelegateInterface_35 swigDelegate35;
  private SwigDelegateInterface_36 swigDelegate36;
  private SwigDelegateInterface_37 swigDelegate37;
  private SwigDelegateInterface_38 swigDelegate38;
  private SwigDelegateInterface_39 swigDelegate39;
  private SwigDelegateInterface_40 swigDelegate40;
  private SwigDelegateInterface_41 swigDelegate41;
  private SwigDelegateInterface_42 swigDelegate42;
  private SwigDelegateInterface_43 swigDelegate43;
  private SwigDelegateInterface_44 swigDelegate44;
  private SwigDelegateInterface_45 swigDelegate45;
  private SwigDelegateInterface_46 swigDelegate46;
  private SwigDelegateInterface_47 swigDelegate47;
  private SwigDelegateInterface_48 swigDelegate48;
  private SwigDelegateInterface_49 swigDelegate49;
  private SwigDelegateInterface_50 swigDelegate50;
  private SwigDelegateInterface_51 swigDelegate51;
  private SwigDelegateInterface_52 swigDelegate52;
  private SwigDelegateInterface_53 swigDelegate53;
  private SwigDelegateInterface_54 swigDelegate54;
  private SwigDelegateInterface_55 swigDelegate55;
  private SwigDelegateInterface_56 swigDelegate56;
  private SwigDelegateInterface_57 swigDelegate57;
  private SwigDelegateInterface_58 swigDelegate58;
  private SwigDelegateInterface_59 swigDelegate59;
  private SwigDelegateInterface_60 swigDelegate60;
  private SwigDelegateInterface_61 swigDelegate61;
  private SwigDelegateInterface_62 swigDelegate62;
  private SwigDelegateInterface_63 swigDelegate63;
  private SwigDelegateInterface_64 swigDelegate64;
  private SwigDelegateInterface_65 swigDelegate65;
  private SwigDelegateInterface_66 swigDelegate66;
  private SwigDelegateInterface_67 swigDelegate67;
  private SwigDelegateInterface_68 swigDelegate68;
  private SwigDelegateInterface_69 swigDelegate69;
  private SwigDelegateInterface_70 swigDelegate70;
  private SwigDelegateInterface_71 swigDelegate71;
  private SwigDelegateInterface_72 swigDelegate72;
  private SwigDelegateInterface_73 swigDelegate73;
  private SwigDelegateInterface_74 swigDelegate74;
  private SwigDelegateInterface_75 swigDelegate75;
  private SwigDelegateInterface_76 swigDelegate76;
  private SwigDelegateInterface_77 swigDelegate77;
  private SwigDelegateInterface_78 swigDelegate78;
  private SwigDelegateInterface_79 swigDelegate79;
  private SwigDelegateInterface_80 swigDelegate80;
  private SwigDelegateInterface_81 swigDelegate81;
  private SwigDelegateInterface_82 swigDelegate82;
  private SwigDelegateInterface_83 swigDelegate83;
  private SwigDelegateInterface_84 swigDelegate84;
  private SwigDelegateInterface_85 swigDelegate85;
  private SwigDelegateInterface_86 swigDelegate86;
  private SwigDelegateInterface_87 swigDelegate87;
  private SwigDelegateInterface_88 swigDelegate88;
  private SwigDelegateInterface_89 swigDelegate89;
  private SwigDelegateInterface_90 swigDelegate90;
  private SwigDelegateInterface_91 swigDelegate91;
  private SwigDelegateInterface_92 swigDelegate92;
  private SwigDelegateInterface_93 swigDelegate93;
  private SwigDelegateInterface_94 swigDelegate94;
  private SwigDelegateInterface_95 swigDelegate95;
  private SwigDelegateInterface_96 swigDelegate96;
  private SwigDelegateInterface_97 swigDelegate97;
  private SwigDelegateInterface_98 swigDelegate98;
  private SwigDelegateInterface_99 swigDelegate99;
  private SwigDelegateInterface_100 swigDelegate100;
  private SwigDelegateInterface_101 swigDelegate101;
  private SwigDelegateInterface_102 swigDelegate102;
  private SwigDelegateInterface_103 swigDelegate103;
  private SwigDelegateInterface_104 swigDelegate104;
  private SwigDelegateInterface_105 swigDelegate105;
  private SwigDelegateInterface_106 swigDelegate106;
  private SwigDelegateInterface_107 swigDelegate107;
  private SwigDelegateInterface_108 swigDelegate108;
  private SwigDelegateInterface_109 swigDelegate109;
  private SwigDelegateInterface_110 swigDelegate110;
  private SwigDelegateInterface_111 swigDelegate111;
  private SwigDelegateInterface_112 swigDelegate112;
  private SwigDelegateInterface_113 swigDelegate113;
  private SwigDelegateInterface_114 swigDelegate114;
  private SwigDelegateInterface_115 swigDelegate115;
  private SwigDelegateInterface_116 swigDelegate116;
  private SwigDelegateInterface_117 swigDelegate117;
  private SwigDelegateInterface_118 swigDelegate118;
  private SwigDelegateInterface_119 swigDelegate119;
  private SwigDelegateInterface_120 swigDelegate120;
  private SwigDelegateInterface_121 swigDelegate121;
  private SwigDelegateInterface_122 swigDelegate122;
  private SwigDelegateInterface_123 swigDelegate123;
  private SwigDelegateInterface_124 swigDelegate124;

  /// <summary>
  /// Exact parameter lists compared by SwigDerivedClassHasMethod. Array N belongs to the Nth
  /// virtual command and must change whenever that method's signature changes, or its overrides go
  /// undetected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t>) };
  /// <summary>
  /// acquireEntity types, with bool second.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(bool), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort>) };
  /// <summary>
  /// Status-only handler list for queryEntityAvailable.
  /// </summary>
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>) };
  /// <summary>
  /// readEntityDescriptor list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.EntityDescriptor>) };
  /// <summary>
  /// readConfigurationDescriptor list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor>) };
  /// <summary>
  /// First of the two-ushort descriptor read lists.
  /// </summary>
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioUnitDescriptor>) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor>) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor>) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor>) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor>) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor>) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor>) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor>) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor>) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor>) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor>) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor>) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor>) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioClusterDescriptor>) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioMapDescriptor>) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ControlDescriptor>) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockDomainDescriptor>) };
  /// <summary>
  /// setConfiguration list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>) };
  /// <summary>
  /// setStreamInputFormat list, including StreamFormat.
  /// </summary>
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat>) };
  /// <summary>
  /// Audio map handler with three ushorts.
  /// </summary>
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ushort, AudioMappingVector>) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ushort, AudioMappingVector>) };
  /// <summary>
  /// AudioMappingVector add list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector>) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector>) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector>) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector>) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor>) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor>) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor>) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor>) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpPortDescriptor>) };
  /// <summary>
  /// StreamInfo setter list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo>) };
  /// <summary>
  /// Entity name setter list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString>) };
  /// <summary>
  /// Configuration name setter list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  /// <summary>
  /// First five-entry name setter list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes75 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes76 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes77 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes78 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes79 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes80 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes81 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes82 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  private static global::System.Type[] swigMethodTypes83 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString>) };
  /// <summary>
  /// Association list, with two UniqueIdentifier entries.
  /// </summary>
  private static global::System.Type[] swigMethodTypes84 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier>) };
  private static global::System.Type[] swigMethodTypes85 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier>) };
  /// <summary>
  /// Sampling rate setter list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes86 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
  private static global::System.Type[] swigMethodTypes87 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
  private static global::System.Type[] swigMethodTypes88 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
  private static global::System.Type[] swigMethodTypes89 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
  private static global::System.Type[] swigMethodTypes90 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
  private static global::System.Type[] swigMethodTypes91 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate>) };
  /// <summary>
  /// setClockSource list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes92 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort>) };
  private static global::System.Type[] swigMethodTypes93 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort>) };
  /// <summary>
  /// setControlValues list; the handler ends in MemoryBuffer.
  /// </summary>
  private static global::System.Type[] swigMethodTypes94 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.ControlValues), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.MemoryBuffer>) };
  private static global::System.Type[] swigMethodTypes95 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.MemoryBuffer>) };
  private static global::System.Type[] swigMethodTypes96 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>) };
  private static global::System.Type[] swigMethodTypes97 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>) };
  private static global::System.Type[] swigMethodTypes98 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>) };
  private static global::System.Type[] swigMethodTypes99 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>) };
  private static global::System.Type[] swigMethodTypes100 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo>) };
  private static global::System.Type[] swigMethodTypes101 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath>) };
  /// <summary>
  /// Entity counters list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes102 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, EntityCounterValidFlags, DescriptorCounterArray>) };
  private static global::System.Type[] swigMethodTypes103 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AvbInterfaceCounterValidFlags, DescriptorCounterArray>) };
  private static global::System.Type[] swigMethodTypes104 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray>) };
  private static global::System.Type[] swigMethodTypes105 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray>) };
  /// <summary>
  /// Uses the StreamOutputCounterValidFlags class from la.avdecc.entity.
  /// </summary>
  private static global::System.Type[] swigMethodTypes106 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, DescriptorCounterArray>) };
  private static global::System.Type[] swigMethodTypes107 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus>) };
  private static global::System.Type[] swigMethodTypes108 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort>) };
  /// <summary>
  /// startOperation list, six entries.
  /// </summary>
  private static global::System.Type[] swigMethodTypes109 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(la.avdecc.entity.model.MemoryObjectOperationType), typeof(la.avdecc.MemoryBuffer), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer>) };
  /// <summary>
  /// abortOperation list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes110 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort>) };
  /// <summary>
  /// setMemoryObjectLength list, with ulong.
  /// </summary>
  private static global::System.Type[] swigMethodTypes111 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ulong), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong>) };
  private static global::System.Type[] swigMethodTypes112 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong>) };
  /// <summary>
  /// setMaxTransitTime list, with nanoseconds.
  /// </summary>
  private static global::System.Type[] swigMethodTypes113 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(std.chrono.nanoseconds), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, std.chrono.nanoseconds>) };
  private static global::System.Type[] swigMethodTypes114 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, std.chrono.nanoseconds>) };
  /// <summary>
  /// addressAccess list, with AaCommandStatus.
  /// </summary>
  private static global::System.Type[] swigMethodTypes115 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AaCommandStatus, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs>) };
  /// <summary>
  /// getCalvetroInfo list, with MvuCommandStatus.
  /// </summary>
  private static global::System.Type[] swigMethodTypes116 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.entity.model.CalvetroInfo>) };
  /// <summary>
  /// connectStream list; the handler ends in ControlStatus.
  /// </summary>
  private static global::System.Type[] swigMethodTypes117 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>) };
  private static global::System.Type[] swigMethodTypes118 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>) };
  private static global::System.Type[] swigMethodTypes119 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>) };
  private static global::System.Type[] swigMethodTypes120 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>) };
  private static global::System.Type[] swigMethodTypes121 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>) };
  /// <summary>
  /// getTalkerStreamConnection list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes122 = new global::System.Type[] { typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus>) };
  private static global::System.Type[] swigMethodTypes123 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString>) };
  /// <summary>
  /// setSystemUniqueID list, the last entry.
  /// </summary>
  private static global::System.Type[] swigMethodTypes124 = new global::System.Type[] { typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString), typeof(global::System.Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString>) };
}

}
