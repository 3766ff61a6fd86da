/*
 * Implements the library's controller command interface locally, with no network traffic. Each
 * override takes a request and a reply callback, and most invoke that callback on the caller's
 * thread before returning. The reply status is either a constant fixed per command or, for a few
 * locking, naming and configuration commands, the numeric result of a call into the injected
 * delegate, cast to the library's status enum. Most replies feed the request's identifiers and
 * indices back so a caller can pair a reply with what it sent. The only state is the readonly
 * delegate and the settable ControllerEID, and no command keeps what it is given, so calls need no
 * particular order and getters never reflect earlier setters.
 */
using System;
using ControllerServiceModel;

namespace DrasaZa;

/// <summary>
/// Answers controller commands locally and always synchronously, calling the supplied handler
/// before the method returns. Only lockEntity, setConfiguration, setEntityName, setStreamInputName,
/// setStreamOutputName and setAudioClusterName consult the delegate, and they report its status as
/// they receive it. Other setters report Success and echo the request's values back without storing
/// them. Getters and descriptor reads report NotImplemented with default-constructed or null
/// payloads.
/// </summary>
public class LaVirtualControllerInterface : la.avdecc.entity.controller.Interface
{
    /// <summary>
    /// Set only in the constructor and never reassigned because it is readonly. Each
    /// delegate-backed command reads it at call time, so one delegate instance answers for every
    /// target entity ID.
    /// </summary>
    private readonly IVirtualControllerInterfaceDelegate _virtualControllerInterfaceDelegate;
    /// <summary>
    /// Reported as the locking controller in every lockEntity reply. It starts as a
    /// default-constructed identifier, so it should be set before locks are requested if callers
    /// compare it.
    /// </summary>
    public la.avdecc.UniqueIdentifier ControllerEID { get; set; } = new la.avdecc.UniqueIdentifier();

    /// <summary>
    /// Every delegate-backed command dereferences this value without a null check, so a null
    /// delegate surfaces as an exception only when one of those commands arrives.
    /// </summary>
    public LaVirtualControllerInterface(IVirtualControllerInterfaceDelegate virtualControllerInterfaceDelegate)
    {
        // Only the delegate is assigned here. ControllerEID already holds the value from its
        // property initializer, which runs before this body, and a caller may overwrite it
        // afterwards through the setter.
        _virtualControllerInterfaceDelegate = virtualControllerInterfaceDelegate;
    }

    /// <summary>
    /// The same vector reference the caller passed becomes the reply payload, so the handler sees
    /// exactly the request's parameter list, and any change it makes to that object is visible to
    /// the caller.
    /// </summary>
    public override void getDynamicInfo(la.avdecc.UniqueIdentifier targetEntityID, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t parameters, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t> handler)
    {
        // Echoes the caller's parameter vector unchanged with Success. No dynamic values are
        // filled in.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, parameters);
    }

    /// <summary>
    /// isPersistent is never read, so persistent and temporary acquisitions get the identical
    /// reply. The request's descriptorType and descriptorIndex go back unchanged.
    /// </summary>
    public override void acquireEntity(la.avdecc.UniqueIdentifier targetEntityID, bool isPersistent, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler)
    {
        // Acquisition is refused, and the owner is reported as the null identifier rather than
        // ControllerEID. Only locking is routed to the delegate.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotSupported, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier(), descriptorType, descriptorIndex);
    }

    /// <summary>
    /// The reply is NotSupported whether or not an acquire was ever attempted, and the descriptor
    /// pair is echoed so the reply names the same descriptor as the request.
    /// </summary>
    public override void releaseEntity(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler)
    {
        // Mirrors acquireEntity. Release is refused with a null owner, because nothing is ever
        // acquired.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotSupported, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier(), descriptorType, descriptorIndex);
    }

    /// <summary>
    /// The delegate sees only the raw value from targetEntityID.getValue(). descriptorType and
    /// descriptorIndex are echoed but never forwarded. Its result is cast to GalrilorCommandStatus
    /// by underlying numeric value, so its codes must line up with that enum's members. The
    /// delegate call is an argument expression, so it runs before the handler. If it throws, the
    /// handler is not called and the exception reaches this method's caller.
    /// </summary>
    public override void lockEntity(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler)
    {
        // The status comes from the delegate, but the locking entity reported back is always
        // ControllerEID, even when the delegate refuses the lock. Callers should judge the outcome
        // by the status alone.
        handler(this, targetEntityID, (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)_virtualControllerInterfaceDelegate.LockEntity(targetEntityID.getValue()), ControllerEID, descriptorType, descriptorIndex);
    }

    /// <summary>
    /// Nothing is forwarded to the delegate, so a lock the delegate granted through lockEntity gets
    /// no matching release call. The reported owner is the null identifier rather than
    /// ControllerEID.
    /// </summary>
    public override void unlockEntity(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.DescriptorType, ushort> handler)
    {
        // Unlike every other method here, an exception thrown by the handler is caught and not
        // passed on to the caller.
        try
        {
            //no-op, controllers don't lock
            handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier(), descriptorType, descriptorIndex);
        }
        catch { }
    }

    /// <summary>
    /// The status is a constant, so an ID for an entity that does not exist gets the same Success
    /// reply as any other.
    /// </summary>
    public override void queryEntityAvailable(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler)
    {
        // The entity is always reported as available, without checking the target.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success);
    }

    /// <summary>
    /// The target ID is echoed unchanged. No controller lookup takes place, so every target
    /// receives the same NotImplemented reply.
    /// </summary>
    public override void queryControllerAvailable(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler)
    {
        // Unlike queryEntityAvailable, this answers NotImplemented.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented);
    }

    /// <summary>
    /// Each registration gets Success, including a repeat for the same entity, because no
    /// registration list exists to check for duplicates.
    /// </summary>
    public override void registerUnsolicitedNotifications(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler)
    {
        // Registration reports Success, but no notification state is kept here.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success);
    }

    /// <summary>
    /// The handler is not invoked here. Every other method calls its handler exactly once.
    /// </summary>
    public override void unregisterUnsolicitedNotifications(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler)
    {
    }

    /// <summary>
    /// A new EntityDescriptor is built on each call, so separate replies never share a descriptor
    /// object.
    /// </summary>
    public override void readEntityDescriptor(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.EntityDescriptor> handler)
    {
        // Descriptor reads all follow this pattern: NotImplemented plus a default-constructed
        // descriptor. The indices in the request are echoed back so the reply still matches the
        // request.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, new la.avdecc.entity.model.EntityDescriptor());
    }

    /// <summary>
    /// configurationIndex is returned in its slot unchanged. It is not checked against any count,
    /// so every ushort value from 0 through 65535 gets the same NotImplemented reply.
    /// </summary>
    public override void readConfigurationDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.ConfigurationDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, new la.avdecc.entity.model.ConfigurationDescriptor());
    }

    /// <summary>
    /// The configuration and audio unit indices are echoed in request order, so the caller can
    /// match this reply even though the descriptor carries no data.
    /// </summary>
    public override void readAudioUnitDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioUnitIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioUnitDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, audioUnitIndex, new la.avdecc.entity.model.AudioUnitDescriptor());
    }

    /// <summary>
    /// Stream input and stream output reads share the StreamDescriptor type. This one echoes
    /// configurationIndex and streamIndex with a fresh default descriptor.
    /// </summary>
    public override void readStreamInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, streamIndex, new la.avdecc.entity.model.StreamDescriptor());
    }

    /// <summary>
    /// This is identical to readStreamInputDescriptor apart from direction. The two replies cannot
    /// be told apart by payload, only by which handler receives them.
    /// </summary>
    public override void readStreamOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, streamIndex, new la.avdecc.entity.model.StreamDescriptor());
    }

    /// <summary>
    /// Jack name getters answer NotImplemented with a default-constructed AvdeccFixedString, even
    /// after setJackInputName reported Success for the same indices.
    /// </summary>
    public override void getJackInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, jackIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Output jacks behave like input jacks: echoed indices, NotImplemented, and a fresh default
    /// name that does not depend on any earlier setJackOutputName.
    /// </summary>
    public override void getJackOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, jackIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// avbInterfaceIndex is echoed in the second index slot. The default AvbInterfaceDescriptor
    /// holds no values for the target entity.
    /// </summary>
    public override void readAvbInterfaceDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvbInterfaceDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, avbInterfaceIndex, new la.avdecc.entity.model.AvbInterfaceDescriptor());
    }

    /// <summary>
    /// Clock source descriptors have the same reply shape. Neither setClockSource nor
    /// setClockSourceName changes what this returns.
    /// </summary>
    public override void readClockSourceDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockSourceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockSourceDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, clockSourceIndex, new la.avdecc.entity.model.ClockSourceDescriptor());
    }

    /// <summary>
    /// Even after setMemoryObjectLength or setMemoryObjectName reported Success, this read still
    /// yields NotImplemented and an empty descriptor.
    /// </summary>
    public override void readMemoryObjectDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.MemoryObjectDescriptor> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, memoryObjectIndex, new la.avdecc.entity.model.MemoryObjectDescriptor());
    }

    /// <summary>
    /// Locale reads echo configurationIndex and localeIndex. No locale data exists here, so the
    /// descriptor is default-constructed.
    /// </summary>
    public override void readLocaleDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort localeIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.LocaleDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, localeIndex, new la.avdecc.entity.model.LocaleDescriptor());
    }

    /// <summary>
    /// Strings descriptor reads get the same NotImplemented shape, with stringsIndex echoed in the
    /// second index slot.
    /// </summary>
    public override void readStringsDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort stringsIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StringsDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, stringsIndex, new la.avdecc.entity.model.StringsDescriptor());
    }

    /// <summary>
    /// Stream port reads echo streamPortIndex. The audio map getters and the mapping add and remove
    /// commands for the same port have no effect on this reply.
    /// </summary>
    public override void readStreamPortInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, streamPortIndex, new la.avdecc.entity.model.StreamPortDescriptor());
    }

    /// <summary>
    /// Output stream ports answer exactly like input stream ports, with a fresh
    /// StreamPortDescriptor on each call.
    /// </summary>
    public override void readStreamPortOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.StreamPortDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, streamPortIndex, new la.avdecc.entity.model.StreamPortDescriptor());
    }

    /// <summary>
    /// External port input reads return externalPortIndex unchanged together with a default
    /// ExternalPortDescriptor.
    /// </summary>
    public override void readExternalPortInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort externalPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, externalPortIndex, new la.avdecc.entity.model.ExternalPortDescriptor());
    }

    /// <summary>
    /// The reply matches the input side. Direction is distinguished only by the method and handler
    /// used.
    /// </summary>
    public override void readExternalPortOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort externalPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ExternalPortDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, externalPortIndex, new la.avdecc.entity.model.ExternalPortDescriptor());
    }

    /// <summary>
    /// Internal port descriptors follow the shared pattern and pass internalPortIndex back
    /// unchanged.
    /// </summary>
    public override void readInternalPortInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort internalPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, internalPortIndex, new la.avdecc.entity.model.InternalPortDescriptor());
    }

    /// <summary>
    /// The output variant has the same status and payload shape as readInternalPortInputDescriptor.
    /// </summary>
    public override void readInternalPortOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort internalPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.InternalPortDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, internalPortIndex, new la.avdecc.entity.model.InternalPortDescriptor());
    }

    /// <summary>
    /// setAudioClusterName reaches the delegate, but this read is answered locally, so the name the
    /// delegate received never comes back through it.
    /// </summary>
    public override void readAudioClusterDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clusterIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioClusterDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, clusterIndex, new la.avdecc.entity.model.AudioClusterDescriptor());
    }

    /// <summary>
    /// mapIndex is echoed. The default AudioMapDescriptor is unrelated to the mapping vectors that
    /// the add and remove commands echo.
    /// </summary>
    public override void readAudioMapDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort mapIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AudioMapDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, mapIndex, new la.avdecc.entity.model.AudioMapDescriptor());
    }

    /// <summary>
    /// Control descriptor reads answer NotImplemented. setControlValues and getControlValues
    /// likewise keep no per-control data.
    /// </summary>
    public override void readControlDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort controlIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ControlDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, controlIndex, new la.avdecc.entity.model.ControlDescriptor());
    }

    /// <summary>
    /// clockDomainIndex is echoed. The default descriptor says nothing about which source
    /// setClockSource chose.
    /// </summary>
    public override void readClockDomainDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockDomainIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.ClockDomainDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, clockDomainIndex, new la.avdecc.entity.model.ClockDomainDescriptor());
    }

    /// <summary>
    /// The delegate gets the raw entity value and the requested index, and its result is cast to
    /// GalrilorCommandStatus by numeric value. It runs while the handler's arguments are evaluated,
    /// so an exception from the delegate prevents the handler call and propagates out.
    /// </summary>
    public override void setConfiguration(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler)
    {
        // The delegate decides the status, and the requested index is echoed back as given.
        // Nothing is recorded, so getConfiguration still answers NotImplemented with index 0 after
        // a successful set.
        handler(this, targetEntityID, (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)_virtualControllerInterfaceDelegate.SetConfiguration(targetEntityID.getValue(), configurationIndex), configurationIndex);
    }

    /// <summary>
    /// The delegate's SetConfiguration is not consulted here, so whatever configuration the
    /// delegate accepted is never reported back through this getter.
    /// </summary>
    public override void getConfiguration(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler)
    {
        // Configuration index 0 is a placeholder that goes with the NotImplemented status. It does
        // not reflect the last setConfiguration.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, 0);
    }

    /// <summary>
    /// The echoed StreamFormat is the same reference the caller passed, and streamIndex is accepted
    /// without a range check.
    /// </summary>
    public override void setStreamInputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler)
    {
        // The format is accepted and echoed but not stored, so getStreamInputFormat still returns
        // the null format.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex, streamFormat);
    }

    /// <summary>
    /// Each call fetches the library's null stream format, so the reply is the same for every
    /// streamIndex.
    /// </summary>
    public override void getStreamInputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler)
    {
        // The null stream format accompanies NotImplemented, so callers should check the status
        // before using the format.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamIndex, la.avdecc.entity.model.StreamFormat.getNullStreamFormat());
    }

    /// <summary>
    /// Output formats are handled like input formats: the caller's object and index return with
    /// Success, and getStreamOutputFormat is unaffected.
    /// </summary>
    public override void setStreamOutputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex, streamFormat);
    }

    /// <summary>
    /// The null format pairs with NotImplemented whether or not setStreamOutputFormat reported
    /// success for this index.
    /// </summary>
    public override void getStreamOutputFormat(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamFormat> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamIndex, la.avdecc.entity.model.StreamFormat.getNullStreamFormat());
    }

    /// <summary>
    /// streamPortIndex and mapIndex go back in the first and third index slots. A new
    /// AudioMappingVector is built per call, so each handler gets its own empty vector.
    /// </summary>
    public override void getStreamPortInputAudioMap(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, ushort mapIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ushort, AudioMappingVector> handler)
    {
        // The second index, 0, is a placeholder map count. The mapping vector is empty.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamPortIndex, 0, mapIndex, new AudioMappingVector());
    }

    /// <summary>
    /// The layout matches the input map reply: port index, then 0, then map index, then an empty
    /// vector.
    /// </summary>
    public override void getStreamPortOutputAudioMap(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, ushort mapIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ushort, AudioMappingVector> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamPortIndex, 0, mapIndex, new AudioMappingVector());
    }

    /// <summary>
    /// The caller's mappings vector is handed back as the same reference, so the reply lists
    /// exactly what was requested, including duplicate entries or an empty list.
    /// </summary>
    public override void addStreamPortInputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler)
    {
        // Mapping additions and removals report Success and echo the caller's vector. No mapping
        // table exists, so later map reads stay empty.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamPortIndex, mappings);
    }

    /// <summary>
    /// Output mappings are echoed with Success and then forgotten, like input mappings, so
    /// getStreamPortOutputAudioMap still returns an empty vector.
    /// </summary>
    public override void addStreamPortOutputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamPortIndex, mappings);
    }

    /// <summary>
    /// Removing mappings that were never added still succeeds, because no table exists to look them
    /// up in.
    /// </summary>
    public override void removeStreamPortInputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamPortIndex, mappings);
    }

    /// <summary>
    /// This mirrors the input removal. An empty mappings vector also yields Success.
    /// </summary>
    public override void removeStreamPortOutputAudioMappings(la.avdecc.UniqueIdentifier targetEntityID, ushort streamPortIndex, AudioMappingVector mappings, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AudioMappingVector> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamPortIndex, mappings);
    }

    /// <summary>
    /// Jack input descriptors echo configurationIndex and jackIndex along with a fresh default
    /// JackDescriptor.
    /// </summary>
    public override void readJackInputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, jackIndex, new la.avdecc.entity.model.JackDescriptor());
    }

    /// <summary>
    /// Output jacks share the JackDescriptor type with inputs and get the same NotImplemented
    /// reply.
    /// </summary>
    public override void readJackOutputDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.JackDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, jackIndex, new la.avdecc.entity.model.JackDescriptor());
    }

    /// <summary>
    /// Timing descriptor reads follow the shared read pattern and pass timingIndex back in the
    /// second slot.
    /// </summary>
    public override void readTimingDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort timingIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.TimingDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, timingIndex, new la.avdecc.entity.model.TimingDescriptor());
    }

    /// <summary>
    /// ptpInstanceIndex is echoed unchanged, and setPtpInstanceName has no effect on this reply.
    /// </summary>
    public override void readPtpInstanceDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpInstanceDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, ptpInstanceIndex, new la.avdecc.entity.model.PtpInstanceDescriptor());
    }

    /// <summary>
    /// Port reads under the same pattern echo ptpPortIndex with a default PtpPortDescriptor.
    /// </summary>
    public override void readPtpPortDescriptor(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.PtpPortDescriptor> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, ptpPortIndex, new la.avdecc.entity.model.PtpPortDescriptor());
    }

    /// <summary>
    /// info is the caller's own object, echoed by reference, and streamIndex is not validated.
    /// </summary>
    public override void setStreamInputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler)
    {
        // Stream info is accepted and echoed, not stored. getStreamInputInfo still answers
        // NotImplemented.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex, info);
    }

    /// <summary>
    /// Output stream info mirrors the input case: it is echoed with Success and not retained.
    /// </summary>
    public override void setStreamOutputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, la.avdecc.entity.model.StreamInfo info, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex, info);
    }

    /// <summary>
    /// A new StreamInfo is created per call, so the reply never carries values passed to
    /// setStreamInputInfo.
    /// </summary>
    public override void getStreamInputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamIndex, new la.avdecc.entity.model.StreamInfo());
    }

    /// <summary>
    /// The output direction gets the same reply as getStreamInputInfo.
    /// </summary>
    public override void getStreamOutputInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.StreamInfo> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamIndex, new la.avdecc.entity.model.StreamInfo());
    }

    /// <summary>
    /// SetDeviceName's result is cast to GalrilorCommandStatus by numeric value. str() and the
    /// delegate both run before the handler, so an exception from either leaves the handler
    /// uncalled. A null entityName fails at the str() call before the delegate is reached.
    /// </summary>
    public override void setEntityName(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.AvdeccFixedString entityName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // The fixed string is converted with str() before it reaches the delegate. The original
        // AvdeccFixedString, not a value read back from the delegate, is echoed to the handler.
        handler(this, targetEntityID, (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)_virtualControllerInterfaceDelegate.SetDeviceName(targetEntityID.getValue(), entityName.str()), entityName);
    }

    /// <summary>
    /// The name the delegate received through setEntityName is not read back. Every call returns a
    /// default AvdeccFixedString.
    /// </summary>
    public override void getEntityName(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// entityGroupName is the caller's own object, returned by reference in the reply.
    /// </summary>
    public override void setEntityGroupName(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.AvdeccFixedString entityGroupName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // Group names are not routed to the delegate, unlike entity names, and report Success
        // without being kept.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, entityGroupName);
    }

    /// <summary>
    /// Group names read back as a default AvdeccFixedString with NotImplemented, whatever
    /// setEntityGroupName was given.
    /// </summary>
    public override void getEntityGroupName(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// configurationIndex is not range-checked, so any value is echoed with Success.
    /// </summary>
    public override void setConfigurationName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, la.avdecc.entity.model.AvdeccFixedString configurationName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // Configuration names are accepted and echoed without being stored or passed to the
        // delegate.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, configurationName);
    }

    /// <summary>
    /// A default name comes back for every configurationIndex, and the index is echoed unchanged.
    /// </summary>
    public override void getConfigurationName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Audio unit names get Success and are echoed with both indices. They do not reach the
    /// delegate and are not kept.
    /// </summary>
    public override void setAudioUnitName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioUnitIndex, la.avdecc.entity.model.AvdeccFixedString audioUnitName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, audioUnitIndex, audioUnitName);
    }

    /// <summary>
    /// A name given to setAudioUnitName is therefore never returned here. The reply is a fresh
    /// default string.
    /// </summary>
    public override void getAudioUnitName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioUnitIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, audioUnitIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// str() converts the fixed string for the delegate, which runs before the handler, and the
    /// delegate's result is cast to GalrilorCommandStatus by numeric value. If the delegate throws,
    /// no reply is sent.
    /// </summary>
    public override void setStreamInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamInputName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // Only the entity ID, stream index and name reach the delegate. The configuration index is
        // echoed to the handler but never passed on, so the delegate cannot tell configurations
        // apart.
        handler(this, targetEntityID, (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)_virtualControllerInterfaceDelegate.SetStreamInputName(targetEntityID.getValue(), streamIndex, streamInputName.str()), configurationIndex, streamIndex, streamInputName);
    }

    /// <summary>
    /// Stream input names read back empty, so a name the delegate accepted through
    /// setStreamInputName is not visible here.
    /// </summary>
    public override void getStreamInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, streamIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Delegate handling matches setStreamInputName: a str() conversion, a numeric cast of the
    /// result, and no handler call if the delegate throws.
    /// </summary>
    public override void setStreamOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamOutputName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // As with stream inputs, the configuration index goes only into the reply and never
        // reaches the delegate.
        handler(this, targetEntityID, (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)_virtualControllerInterfaceDelegate.SetStreamOutputName(targetEntityID.getValue(), streamIndex, streamOutputName.str()), configurationIndex, streamIndex, streamOutputName);
    }

    /// <summary>
    /// A default name comes back with NotImplemented for every configuration and stream index.
    /// </summary>
    public override void getStreamOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, streamIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Success is unconditional, and both indices and the caller's name object are echoed.
    /// </summary>
    public override void setJackInputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString jackInputName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // Jack names are not routed to the delegate, unlike stream and audio cluster names.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, jackIndex, jackInputName);
    }

    /// <summary>
    /// The output jack name setter behaves like setJackInputName: Success, with the request echoed.
    /// </summary>
    public override void setJackOutputName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort jackIndex, la.avdecc.entity.model.AvdeccFixedString jackOutputName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, jackIndex, jackOutputName);
    }

    /// <summary>
    /// Avb interface names are accepted and echoed. They are not forwarded to the delegate or
    /// stored.
    /// </summary>
    public override void setAvbInterfaceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, la.avdecc.entity.model.AvdeccFixedString avbInterfaceName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, avbInterfaceIndex, avbInterfaceName);
    }

    /// <summary>
    /// A default name comes back regardless of what setAvbInterfaceName was given.
    /// </summary>
    public override void getAvbInterfaceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort avbInterfaceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, avbInterfaceIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Clock source names are echoed with Success and forgotten. The delegate is not called.
    /// </summary>
    public override void setClockSourceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockSourceIndex, la.avdecc.entity.model.AvdeccFixedString clockSourceName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, clockSourceIndex, clockSourceName);
    }

    /// <summary>
    /// A default name comes back with NotImplemented for every clock source index.
    /// </summary>
    public override void getClockSourceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockSourceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, clockSourceIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Memory object names are echoed with Success only. Nothing is forwarded or kept.
    /// </summary>
    public override void setMemoryObjectName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, la.avdecc.entity.model.AvdeccFixedString memoryObjectName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, memoryObjectIndex, memoryObjectName);
    }

    /// <summary>
    /// A default name is returned, independent of setMemoryObjectName.
    /// </summary>
    public override void getMemoryObjectName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, memoryObjectIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// str() runs before the delegate, and the delegate before the handler. The status is the
    /// delegate's result cast numerically to GalrilorCommandStatus, so a refusal from the delegate
    /// reaches the caller as whatever enum member shares its value.
    /// </summary>
    public override void setAudioClusterName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioClusterIndex, la.avdecc.entity.model.AvdeccFixedString audioClusterName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // The delegate receives the cluster index and name but not the configuration index, which
        // is only echoed back.
        handler(this, targetEntityID, (la.avdecc.entity.LocalEntity.GalrilorCommandStatus)_virtualControllerInterfaceDelegate.SetAudioClusterName(targetEntityID.getValue(), audioClusterIndex, audioClusterName.str()), configurationIndex, audioClusterIndex, audioClusterName);
    }

    /// <summary>
    /// Cluster names read back empty, even though setAudioClusterName forwards them to the
    /// delegate.
    /// </summary>
    public override void getAudioClusterName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort audioClusterIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, audioClusterIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Control names are echoed with Success and are not forwarded to the delegate.
    /// </summary>
    public override void setControlName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort controlIndex, la.avdecc.entity.model.AvdeccFixedString controlName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, controlIndex, controlName);
    }

    /// <summary>
    /// A fresh default name comes back for every controlIndex.
    /// </summary>
    public override void getControlName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort controlIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, controlIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Clock domain names get Success and are echoed with both indices, without being stored.
    /// </summary>
    public override void setClockDomainName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockDomainIndex, la.avdecc.entity.model.AvdeccFixedString clockDomainName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, clockDomainIndex, clockDomainName);
    }

    /// <summary>
    /// A default name comes back whatever setClockDomainName received.
    /// </summary>
    public override void getClockDomainName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort clockDomainIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, clockDomainIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Timing names are accepted and echoed. The delegate is not involved.
    /// </summary>
    public override void setTimingName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort timingIndex, la.avdecc.entity.model.AvdeccFixedString timingName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, timingIndex, timingName);
    }

    /// <summary>
    /// Timing name reads answer NotImplemented with a default string.
    /// </summary>
    public override void getTimingName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort timingIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, timingIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Instance names are echoed with Success and not retained.
    /// </summary>
    public override void setPtpInstanceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, la.avdecc.entity.model.AvdeccFixedString ptpInstanceName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, ptpInstanceIndex, ptpInstanceName);
    }

    /// <summary>
    /// A default name comes back for every ptpInstanceIndex.
    /// </summary>
    public override void getPtpInstanceName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpInstanceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, ptpInstanceIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// Port names follow the same accept-and-echo pattern as the other non-delegate name setters.
    /// </summary>
    public override void setPtpPortName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpPortIndex, la.avdecc.entity.model.AvdeccFixedString ptpPortName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, ptpPortIndex, ptpPortName);
    }

    /// <summary>
    /// A default name comes back with NotImplemented, independent of setPtpPortName.
    /// </summary>
    public override void getPtpPortName(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort ptpPortIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, ptpPortIndex, new la.avdecc.entity.model.AvdeccFixedString());
    }

    /// <summary>
    /// The associationID object is returned by reference exactly as the caller passed it.
    /// </summary>
    public override void setAssociation(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.UniqueIdentifier associationID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> handler)
    {
        // The association ID is echoed with Success but not stored. getAssociation returns the
        // null identifier.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, associationID);
    }

    /// <summary>
    /// The null identifier is returned for every target, whatever setAssociation was given.
    /// </summary>
    public override void getAssociation(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.UniqueIdentifier> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, la.avdecc.UniqueIdentifier.getNullUniqueIdentifier());
    }

    /// <summary>
    /// samplingRate is echoed as the caller's object. No check is made that the rate is supported.
    /// </summary>
    public override void setAudioUnitSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort audioUnitIndex, la.avdecc.entity.model.SamplingRate samplingRate, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler)
    {
        // Sampling rates for audio units, video clusters and sensor clusters are all accepted and
        // echoed. The matching getters return the null sampling rate.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, audioUnitIndex, samplingRate);
    }

    /// <summary>
    /// Each call returns the library's null sampling rate, so every audioUnitIndex gets the same
    /// reply.
    /// </summary>
    public override void getAudioUnitSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort audioUnitIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, audioUnitIndex, la.avdecc.entity.model.SamplingRate.getNullSamplingRate());
    }

    /// <summary>
    /// Video cluster rates are echoed with Success and not retained.
    /// </summary>
    public override void setVideoClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort videoClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, videoClusterIndex, samplingRate);
    }

    /// <summary>
    /// The null sampling rate pairs with NotImplemented for every videoClusterIndex.
    /// </summary>
    public override void getVideoClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort videoClusterIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, videoClusterIndex, la.avdecc.entity.model.SamplingRate.getNullSamplingRate());
    }

    /// <summary>
    /// Sensor cluster rates follow the same accept-and-echo rule as audio units and video clusters.
    /// </summary>
    public override void setSensorClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort sensorClusterIndex, la.avdecc.entity.model.SamplingRate samplingRate, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, sensorClusterIndex, samplingRate);
    }

    /// <summary>
    /// The reply is the null sampling rate with NotImplemented, regardless of
    /// setSensorClusterSamplingRate.
    /// </summary>
    public override void getSensorClusterSamplingRate(la.avdecc.UniqueIdentifier targetEntityID, ushort sensorClusterIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.SamplingRate> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, sensorClusterIndex, la.avdecc.entity.model.SamplingRate.getNullSamplingRate());
    }

    /// <summary>
    /// clockDomainIndex and clockSourceIndex return in request order, so the reply matches the
    /// request exactly.
    /// </summary>
    public override void setClockSource(la.avdecc.UniqueIdentifier targetEntityID, ushort clockDomainIndex, ushort clockSourceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort> handler)
    {
        // The clock source choice is echoed with Success and not stored. getClockSource reports
        // source index 0 with NotImplemented.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, clockDomainIndex, clockSourceIndex);
    }

    /// <summary>
    /// Both index slots are filled: the requested domain, then a fixed 0 for the source.
    /// </summary>
    public override void getClockSource(la.avdecc.UniqueIdentifier targetEntityID, ushort clockDomainIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, clockDomainIndex, 0);
    }

    /// <summary>
    /// controlValues is never read, so any payload gets Success whatever its contents.
    /// </summary>
    public override void setControlValues(la.avdecc.UniqueIdentifier targetEntityID, ushort controlIndex, la.avdecc.entity.model.ControlValues controlValues, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.MemoryBuffer> handler)
    {
        // Success is reported with an empty memory buffer, not the submitted control values.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, controlIndex, new la.avdecc.MemoryBuffer());
    }

    /// <summary>
    /// An empty MemoryBuffer accompanies NotImplemented for every controlIndex.
    /// </summary>
    public override void getControlValues(la.avdecc.UniqueIdentifier targetEntityID, ushort controlIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.MemoryBuffer> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, controlIndex, new la.avdecc.MemoryBuffer());
    }

    /// <summary>
    /// Starting a stream that is already started is not detected, since nothing tracks stream
    /// state.
    /// </summary>
    public override void startStreamInput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler)
    {
        // Stream start and stop commands all report Success with the same stream index. No running
        // state is tracked.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex);
    }

    /// <summary>
    /// Output start mirrors input start: Success, with streamIndex echoed.
    /// </summary>
    public override void startStreamOutput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex);
    }

    /// <summary>
    /// Stopping a stream that was never started also reports Success.
    /// </summary>
    public override void stopStreamInput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex);
    }

    /// <summary>
    /// Output stop mirrors the other stream commands, with an unconditional Success.
    /// </summary>
    public override void stopStreamOutput(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex);
    }

    /// <summary>
    /// Avb info reads answer NotImplemented with a default AvbInfo and echo avbInterfaceIndex.
    /// </summary>
    public override void getAvbInfo(la.avdecc.UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AvbInfo> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, avbInterfaceIndex, new la.avdecc.entity.model.AvbInfo());
    }

    /// <summary>
    /// The path reply is a default AsPath with avbInterfaceIndex echoed.
    /// </summary>
    public override void getAsPath(la.avdecc.UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.model.AsPath> handler)
    {
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, avbInterfaceIndex, new la.avdecc.entity.model.AsPath());
    }

    /// <summary>
    /// Nothing is counted, so repeated calls return the same default flags and array.
    /// </summary>
    public override void getEntityCounters(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, EntityCounterValidFlags, DescriptorCounterArray> handler)
    {
        // The counter flags and counter array are default-constructed and go with NotImplemented.
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, new EntityCounterValidFlags(), new DescriptorCounterArray());
    }

    /// <summary>
    /// Interface counters follow the same default-payload pattern as getEntityCounters.
    /// </summary>
    public override void getAvbInterfaceCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort avbInterfaceIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, AvbInterfaceCounterValidFlags, DescriptorCounterArray> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, 0, new AvbInterfaceCounterValidFlags(), new DescriptorCounterArray());
    }

    /// <summary>
    /// clockDomainIndex is echoed with default flags and an empty counter array.
    /// </summary>
    public override void getClockDomainCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort clockDomainIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ClockDomainCounterValidFlags, DescriptorCounterArray> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, clockDomainIndex, new ClockDomainCounterValidFlags(), new DescriptorCounterArray());
    }

    /// <summary>
    /// Stream input counters echo streamIndex with default flags and counters.
    /// </summary>
    public override void getStreamInputCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, StreamInputCounterValidFlags, DescriptorCounterArray> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamIndex, new StreamInputCounterValidFlags(), new DescriptorCounterArray());
    }

    /// <summary>
    /// This uses the StreamOutputCounterValidFlags type from la.avdecc.entity but has the same
    /// NotImplemented reply shape.
    /// </summary>
    public override void getStreamOutputCounters(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, la.avdecc.entity.StreamOutputCounterValidFlags, DescriptorCounterArray> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamIndex, new la.avdecc.entity.StreamOutputCounterValidFlags(), new DescriptorCounterArray());
    }

    /// <summary>
    /// No reboot is performed, and the reply is NotImplemented for any target.
    /// </summary>
    public override void reboot(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented);
    }

    /// <summary>
    /// No reboot happens, and the memory object is left untouched.
    /// </summary>
    public override void rebootToFirmware(la.avdecc.UniqueIdentifier targetEntityID, ushort memoryObjectIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, 0);
    }

    /// <summary>
    /// memoryBuffer and its contents are never read.
    /// </summary>
    public override void startOperation(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, la.avdecc.entity.model.MemoryObjectOperationType operationType, la.avdecc.MemoryBuffer memoryBuffer, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort, la.avdecc.entity.model.MemoryObjectOperationType, la.avdecc.MemoryBuffer> handler)
    {
        // Operation ID 0 and an empty buffer go with NotImplemented. operationType is echoed as
        // given.
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, descriptorType, descriptorIndex, 0, operationType, new la.avdecc.MemoryBuffer());
    }

    /// <summary>
    /// operationID is echoed unchanged along with the descriptor pair. No operation is tracked, so
    /// any ID gets the same NotImplemented reply.
    /// </summary>
    public override void abortOperation(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.entity.model.DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, la.avdecc.entity.model.DescriptorType, ushort, ushort> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, descriptorType, descriptorIndex, operationID);
    }

    /// <summary>
    /// Any ulong length, including 0 or the type's maximum, is echoed without checks.
    /// </summary>
    public override void setMemoryObjectLength(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, ulong length, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> handler)
    {
        // The length is echoed with Success but not stored. getMemoryObjectLength returns 0 with
        // NotImplemented.
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, configurationIndex, memoryObjectIndex, length);
    }

    /// <summary>
    /// The 0 in the length slot pairs with NotImplemented for every memory object.
    /// </summary>
    public override void getMemoryObjectLength(la.avdecc.UniqueIdentifier targetEntityID, ushort configurationIndex, ushort memoryObjectIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, ushort, ulong> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, configurationIndex, memoryObjectIndex, 0);
    }

    /// <summary>
    /// The caller's nanoseconds object is echoed as given, and streamIndex is not validated.
    /// </summary>
    public override void setMaxTransitTime(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, std.chrono.nanoseconds maxTransitTime, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, std.chrono.nanoseconds> handler)
    {
        // The transit time is echoed and not stored. The getter returns zero nanoseconds with
        // NotImplemented.
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.Success, streamIndex, maxTransitTime);
    }

    /// <summary>
    /// A new zero-nanosecond value is built on each call.
    /// </summary>
    public override void getMaxTransitTime(la.avdecc.UniqueIdentifier targetEntityID, ushort streamIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.GalrilorCommandStatus, ushort, std.chrono.nanoseconds> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.GalrilorCommandStatus.NotImplemented, streamIndex, new std.chrono.nanoseconds(0L));
    }

    /// <summary>
    /// The requested tlvs are ignored, and the handler receives null as the payload alongside
    /// NotImplemented, so a handler must check it before dereferencing.
    /// </summary>
    public override void addressAccess(la.avdecc.UniqueIdentifier targetEntityID, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs tlvs, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.AaCommandStatus, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs> handler)
    {
        handler(this, targetEntityID,la.avdecc.entity.LocalEntity.AaCommandStatus.NotImplemented, null);
    }

    /// <summary>
    /// A fresh default CalvetroInfo is passed for every target.
    /// </summary>
    public override void getCalvetroInfo(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.entity.model.CalvetroInfo> handler)
    {
        // Calvetro commands use the MvuCommandStatus family, not GalrilorCommandStatus.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.MvuCommandStatus.NotImplemented, new la.avdecc.entity.model.CalvetroInfo());
    }

    /// <summary>
    /// talkerStream and listenerStream are echoed in order. The count stays 1 however many times
    /// the same pair is connected.
    /// </summary>
    public override void connectStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler)
    {
        // Connection always succeeds, with a connection count of 1 and default flags. No
        // connection table is kept.
        handler(this, talkerStream, listenerStream, 1, new ConnectionFlags(), la.avdecc.entity.LocalEntity.ControlStatus.Success);
    }

    /// <summary>
    /// Disconnecting a pair that was never connected also reports Success.
    /// </summary>
    public override void disconnectStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler)
    {
        // Disconnection always succeeds, with a connection count of 0.
        handler(this, talkerStream, listenerStream,0, new ConnectionFlags(), la.avdecc.entity.LocalEntity.ControlStatus.Success);
    }

    /// <summary>
    /// Both streams are echoed here too, in talker and listener order.
    /// </summary>
    public override void disconnectTalkerStream(la.avdecc.entity.model.StreamIdentification talkerStream, la.avdecc.entity.model.StreamIdentification listenerStream, Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler)
    {
        // This has the same reply as disconnectStream: count 0, default flags, Success.
        handler(this, talkerStream, listenerStream, 0, new ConnectionFlags(), la.avdecc.entity.LocalEntity.ControlStatus.Success);
    }

    /// <summary>
    /// Only talkerStream is echoed, in the first stream slot.
    /// </summary>
    public override void getTalkerStreamState(la.avdecc.entity.model.StreamIdentification talkerStream, Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler)
    {
        // State queries answer NotSupported, which differs from the NotImplemented used by the GALRILOR
        // getters. The peer stream is default-constructed.
        handler(this, talkerStream, new la.avdecc.entity.model.StreamIdentification(), 0, new ConnectionFlags(), la.avdecc.entity.LocalEntity.ControlStatus.NotSupported);
    }

    /// <summary>
    /// listenerStream is echoed in the first stream slot, followed by a default peer, count 0,
    /// default flags and NotSupported.
    /// </summary>
    public override void getListenerStreamState(la.avdecc.entity.model.StreamIdentification listenerStream, Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler)
    {
        handler(this, listenerStream, new la.avdecc.entity.model.StreamIdentification(), 0, new ConnectionFlags(), la.avdecc.entity.LocalEntity.ControlStatus.NotSupported);
    }

    /// <summary>
    /// The reply is the same for any connectionIndex, including indices beyond any real connection
    /// count.
    /// </summary>
    public override void getTalkerStreamConnection(la.avdecc.entity.model.StreamIdentification talkerStream, ushort connectionIndex, Action<la.avdecc.entity.controller.Interface, la.avdecc.entity.model.StreamIdentification, la.avdecc.entity.model.StreamIdentification, ushort, ConnectionFlags, la.avdecc.entity.LocalEntity.ControlStatus> handler)
    {
        // connectionIndex is ignored. The reply carries a default peer stream and count 0.
        handler(this, talkerStream, new la.avdecc.entity.model.StreamIdentification(), 0, new ConnectionFlags(), la.avdecc.entity.LocalEntity.ControlStatus.NotSupported);
    }

    /// <summary>
    /// This is answered in the MvuCommandStatus family, like getCalvetroInfo.
    /// </summary>
    public override void getSystemUniqueID(la.avdecc.UniqueIdentifier targetEntityID, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // Unlike the other getters this reports Success, with identifier 0 and an empty name.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.MvuCommandStatus.Success, new la.avdecc.UniqueIdentifier(0), new la.avdecc.entity.model.AvdeccFixedString(""));
    }

    /// <summary>
    /// targetEntityID is echoed alongside the caller's own systemUniqueID and systemName objects.
    /// </summary>
    public override void setSystemUniqueID(la.avdecc.UniqueIdentifier targetEntityID, la.avdecc.UniqueIdentifier systemUniqueID, la.avdecc.entity.model.AvdeccFixedString systemName, Action<la.avdecc.entity.controller.Interface, la.avdecc.UniqueIdentifier, la.avdecc.entity.LocalEntity.MvuCommandStatus, la.avdecc.UniqueIdentifier, la.avdecc.entity.model.AvdeccFixedString> handler)
    {
        // The system ID and name are echoed with Success but not stored, so getSystemUniqueID
        // keeps returning identifier 0.
        handler(this, targetEntityID, la.avdecc.entity.LocalEntity.MvuCommandStatus.Success, systemUniqueID, systemName);
    }
}
