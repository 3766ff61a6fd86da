/*
 * Tracks AVDECC entities reported by the la.avdecc controller library and mirrors them into a
 * model that the rest of the program reads. Entities live in two concurrent maps keyed by 64-bit
 * entity id: talkers and listeners become AvdeccEntity objects, and other entities that
 * IsController accepts become AvdeccController objects. onEntityOnline sorts each entity into one
 * map and raises a discovery event. onEntityOffline and OnControllerOffline remove entries and
 * raise offline events. Each change callback looks up the tracked entity, copies the new value
 * onto it and raises EntityUpdated with the changed property's name. Virtual entities have their
 * lock and stream counters reset when they come online, and can run a simulated identify.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using la;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using NLog;
using Sentry;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using static la.avdecc.controller.Controller;

namespace DrasaZa;

public class TalvoToEntitiesDataStore(IFeatureFlagsService featureFlags) : ControllerObserver, IAvdeccEntitiesDataStore
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Talker and listener models keyed by entity id. Callbacks from the library and readers may
    /// run concurrently, which is why a ConcurrentDictionary is used.
    /// </summary>
    private readonly ConcurrentDictionary<UInt64, AvdeccEntity> _entitiesList = [];
    /// <summary>
    /// Remote controllers keyed by entity id. These are kept apart from _entitiesList, so GetEntity
    /// never returns them.
    /// </summary>
    private readonly ConcurrentDictionary<UInt64, AvdeccController> _remoteControllers = [];
    private readonly IFeatureFlagsService _featureFlagsService = featureFlags;

    /// <summary>
    /// Subscribers receive these events synchronously on whichever thread raised the callback. For
    /// TriggerMockIdentify, that is a thread-pool task.
    /// </summary>
    public event EventHandler<IAvdeccEntity>? EntityDiscovered;
    public event EventHandler<EntityOfflineEventArgs>? EntityOffline;
    public event EventHandler<EntityUpdatedEventArgs>? EntityUpdated;
    public event EventHandler<AvdeccController>? RemoteControllerOnline;
    public event EventHandler<UInt64>? RemoteControllerOffline;

    /// <summary>
    /// Exposes the class logger through the base observer's Logger property.
    /// </summary>
    public override Logger Logger => _logger;

    internal ICollection<AvdeccEntity> GetAvdeccEntities()
    {
        return _entitiesList.Values;
    }

    public ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities()
    {
        // Builds a new list on each call. The result is a point-in-time copy that later
        // discoveries or removals do not change.
        return _entitiesList.Values.Select<AvdeccEntity, IAvdeccEntity>(e => e).ToList().AsReadOnly();
    }

    public ReadOnlyDictionary<UInt64, AvdeccController> GetRemoteControllers()
    {
        // Returns a read-only wrapper over the live map, not a copy, so controllers added or
        // removed later show through it.
        return _remoteControllers.AsReadOnly();
    }

    public IAvdeccEntity? GetEntity(UInt64 entityId)
    {
        // Returns null for any id that is not a tracked talker or listener, including remote
        // controller ids.
        if (!_entitiesList.TryGetValue(entityId, out var entity))
        {
            return null;
        }
        return entity;
    }

    public override void OnControllerOffline()
    {
        // Entity ids and their IsVirtual flags are captured before Clear, because the offline
        // events need both values after the entries are gone. Remote controllers are not cleared
        // here. Handlers run after the clear, so a handler that reads the store sees it empty.
        var virtualEntityIds = _entitiesList.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.IsVirtual);
        _entitiesList.Clear();

        foreach (var entity in virtualEntityIds)
        {
            EntityOffline?.Invoke(
                this,
                new EntityOfflineEventArgs(entity.Key, entity.Value)
            );
        }
    }

    public override void onEntityOnline(Controller controller, ControlledEntity entity)
    {
        try
        {
            // The whole body sits in a try/catch that only logs, so an exception from the library
            // or from model creation never leaves this callback.
            var entityId = GetEntityId(entity);
            var entityIdStr = Utils.EntityIdToHex(entityId);
            _logger.Debug($"onEntityOnline {entityIdStr}");
            var isTalker = IsTalker(entity);
            var isListener = IsListener(entity);
            // Talker and listener status is checked first. An entity that is also a controller is
            // therefore stored only as an AvdeccEntity and never raises RemoteControllerOnline.
            if (isTalker || isListener)
            {
                if (entity.isVirtual())
                {
                    // Virtual entities need to reset state because they are never offline in talvoto
                    ResetStateOfVirtualEntity(controller, entity);
                }

                var avdeccEntity = AvdeccEntity.CreateAvdeccEntity(entityId, entity, _featureFlagsService);
                // If the id is already present, TryAdd leaves the stored entry in place.
                // EntityDiscovered is still raised with the object created here.
                _entitiesList.TryAdd(entityId, avdeccEntity);
                EntityDiscovered?.Invoke(this, avdeccEntity);

                // A fatal enumeration error does not stop tracking. The entity is kept and a
                // warning is sent to Sentry.
                if (entity.gotFatalEnumerationError())
                {
                    // Only the anonymised form of the id goes to Sentry, both as a tag and as
                    // extra data.
                    var anonEntityId = Utils.EntityIdToAnonHex(entityId);
                    SentrySdk.CaptureMessage($"GotFatalEnumerationError ({anonEntityId})", scope =>
                    {
                        scope.SetTag("EntityId", anonEntityId);
                        scope.SetExtra("EntityId", anonEntityId);
                    }, SentryLevel.Warning);
                }
                return;
            }

            var isController = IsController(entity);
            if (isController)
            {
                var entityNode = entity.getEntityNode();
                // The name is null if the library returns no entity node.
                var name = entityNode?.dynamicModel.entityName.toString();
                var remoteController = new AvdeccController(entityId)
                {
                    Name = name
                };
                _remoteControllers.TryAdd(entityId, remoteController);
                RemoteControllerOnline?.Invoke(this, remoteController);
            }
            else
            {
                _logger.Debug($"entity {Utils.EntityIdToHex(entityId)} is not talker or listener");
            }
        } catch (Exception ex)
        {
            _logger.Error(ex);
        }
    }

    public override void onEntityOffline(Controller controller, ControlledEntity entity)
    {
        // The entity is removed from both maps independently, so an id present in either one
        // produces the matching offline event.
        var entityId = GetEntityId(entity);

        if (_entitiesList.TryRemove(entityId, out var avdeccEntityRemoved))
        {
            // The virtual flag comes from the library's entity here, whereas OnControllerOffline
            // uses the flag stored on the model.
            EntityOffline?.Invoke(
                this,
                new EntityOfflineEventArgs(entityId, entity.isVirtual())
            );
        }

        if (_remoteControllers.TryRemove(entityId, out _))
        {
            RemoteControllerOffline?.Invoke(this, entityId);
        }
    }

    public override void onEntityNameChanged(Controller controller,
        ControlledEntity entity,
        AvdeccFixedString entityName)
    {
        var entityId = GetEntityId(entity);
        var newName = entityName.toString();
        _logger.Info($"entity {Utils.EntityIdToHex(entityId)} name {newName}");

        // EntityUpdated is raised only when the name actually differs, so repeated notifications
        // with the same name are silent.
        if (_entitiesList.TryGetValue(entityId, out var avdeccEntity) && avdeccEntity.Name != newName)
        {
            avdeccEntity.Name = newName;
            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "Name"));
        }
    }

    public override void onConfigurationNameChanged(
        Controller controller,
        ControlledEntity entity,
        ushort configurationIndex,
        AvdeccFixedString configurationName
    )
    {
        var entityId = GetEntityId(entity);
        _logger.Info($"entity {Utils.EntityIdToHex(entityId)} onConfigurationNameChanged {configurationIndex} {configurationName}");

        if (_entitiesList.TryGetValue(entityId, out var avdeccEntity))
        {
            // UpdateConfigurationName returns whether anything changed, and only then is
            // "Configurations" raised.
            if (avdeccEntity.UpdateConfigurationName(entity, configurationIndex, configurationName.toString()))
            {
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "Configurations"));
            }
        }
    }

    public override void onMediaClockChainChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex,
        MediaClockChainDeque mcChain)
    {
        if (IsCalvetroTalkerOrListener(entity))
        {
            var avdeccEntity = GetEntity(GetEntityId(entity)) as AvdeccEntity;
            // The event fires only if the entity is tracked and UpdateMediaClockReference reports
            // a change.
            if (avdeccEntity != null && avdeccEntity.UpdateMediaClockReference(clockDomainIndex, mcChain))
            {
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "ClockDomains"));
            }
        }
    }

    public override void onClockSourceChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex,
        ushort clockSourceIndex)
    {
        var entityId = GetEntityId(entity);
        if (IsCalvetroTalkerOrListener(entity))
        {
            if (GetEntity(entityId) is AvdeccEntity avdeccEntity)
            {
                _logger.Info($"entity {Utils.EntityIdToHex(entityId)} in clock domain {clockDomainIndex} clock source selected {clockSourceIndex}");
                var clockDomain = avdeccEntity.ClockDomains.FirstOrDefault((cd) => cd.Index == clockDomainIndex);
                if (clockDomain != null)
                {
                    // The selected source is read from the library's current clock domain node,
                    // not from the clockSourceIndex argument. With both at index 2, a domain whose
                    // node holds source 1 selects source 1.
                    var clockDomainNode = entity.getClockDomainNode(entity.getCurrentConfigurationIndex(), clockDomainIndex);
                    // First requires the domain's ClockSources list to contain the node's index.
                    // If none matches, LINQ's First throws InvalidOperationException.
                    clockDomain.SelectedClockSource = clockDomain.ClockSources
                        .First((cs) => cs.Index == clockDomainNode.dynamicModel.clockSourceIndex);
                    EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "ClockDomains"));
                }
            }
        }
    }

    public override void onAvbInterfaceInfoChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AvbInterfaceInfo info)
    {
        var entityId = GetEntityId(entity);
        if (IsCalvetroTalkerOrListener(entity))
        {
            var avdeccEntity = GetEntity(entityId);
            if (avdeccEntity != null)
            {
                // The interface must exist under this index and be the concrete AvbInterface type.
                // Otherwise the error below is logged and nothing is updated.
                if (avdeccEntity.AvbInterfaces.TryGetValue(avbInterfaceIndex, out var avbInterface) && avbInterface is AvbInterface localAvbInterface)
                {
                    // Small changes in propagation delay are ignored, so only a jump larger than 5
                    // or a change to or from 0 raises "AvbInterfaces".
                    if (ShouldUpdatePropagationDelay(localAvbInterface.PropagationDelay, info.propagationDelay))
                    {
                        _logger.Info($"entity {Utils.EntityIdToHex(entityId)} onAvbInterfaceInfoChanged for avbInterface {avbInterfaceIndex}");
                        localAvbInterface.PropagationDelay = info.propagationDelay;
                        EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "AvbInterfaces"));
                    }
                }
                else
                {
                    _logger.Error($"Could not find avbInterface {avbInterfaceIndex} in entity {Utils.EntityIdToHex(entityId)}");
                }
            }
        }
    }

    public override void onAsPathChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AsPath asPath)
    {
        var entityId = GetEntityId(entity);
        _logger.Info($"entity {Utils.EntityIdToHex(entityId)} onAsPathChanged for avbInterface {avbInterfaceIndex}");
        if (IsCalvetroTalkerOrListener(entity))
        {
            if (GetEntity(entityId) is AvdeccEntity avdeccEntity)
            {
                // Unlike propagation delay, an AS path change always updates the interface and
                // raises the event once the interface is found.
                if (avdeccEntity.AvbInterfaces.TryGetValue(avbInterfaceIndex, out var avbInterface) && avbInterface is AvbInterface localAvbInterface)
                {
                    localAvbInterface.UpdateAsPath(asPath);
                    EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "AvbInterfaces"));
                }
                else
                {
                    _logger.Error($"Could not find avbInterface {avbInterfaceIndex} in entity {Utils.EntityIdToHex(entityId)}");
                }

            }
        }
    }

    public override void onClockSourceNameChanged(Controller controller, ControlledEntity entity,
        ushort configurationIndex, ushort clockSourceIndex, AvdeccFixedString clockSourceName)
    {
        var entityId = GetEntityId(entity);
        _logger.Info($"entity {Utils.EntityIdToHex(entityId)} clock source name {clockSourceIndex} changed {clockSourceName.toString()}");

        if (IsCalvetroTalkerOrListener(entity))
        {
            if (GetEntity(entityId) is AvdeccEntity avdeccEntity)
            {
                IClockSource? clockSource = null;
                // Clock domains are searched in order, and the first source with a matching index
                // wins. If two domains share that index, the later one is never renamed.
                foreach (var clockDomain in avdeccEntity.ClockDomains)
                {
                    clockSource = clockDomain.ClockSources.Find((cs) => cs.Index == clockSourceIndex);
                    if (clockSource != null)
                    {
                        break;
                    }
                }

                if (clockSource is ClockSource localClockSource)
                {
                    var name = clockSourceName.toString();
                    // Get the default name of the clock source
                    if (name.Length == 0)
                    {
                        var clockSourceNode = entity.getClockSourceNode(configurationIndex, clockSourceIndex);
                        name = entity.getLocalizedString(clockSourceNode.staticModel.localizedDescription).toString();
                    }
                    localClockSource.Name = name;
                    EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "ClockDomains"));
                }
            }
        }
    }

    public override void onAudioUnitSamplingRateChanged(Controller controller, ControlledEntity entity,
        ushort audioUnitIndex, SamplingRate samplingRate)
    {
        var entityId = GetEntityId(entity);
        _logger.Info($"entity {Utils.EntityIdToHex(entityId)} audio unit {audioUnitIndex} changed freq {samplingRate.getValue()}");
        // The audio unit's frequency is overwritten and "AudioUnits" is raised on every call, even
        // when the rate has not changed.
        if (IsCalvetroTalkerOrListener(entity) &&_entitiesList.TryGetValue(entityId, out var avdeccEntity))
        {
            if (avdeccEntity.AudioUnits.TryGetValue(audioUnitIndex, out var audioUnit))
            {
                audioUnit.CurrentFrequency = samplingRate.getValue();

                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "AudioUnits"));
            }
        }
    }

    public override void onDiagnosticsChanged(Controller controller, ControlledEntity entity, ControlledEntity.Diagnostics diags)
    {
        var entityId = GetEntityId(entity);
        if (IsCalvetroTalkerOrListener(entity) && _entitiesList.TryGetValue(entityId, out var avdeccEntity))
        {
            // The redundancy warning is written and announced only when it differs from the stored
            // value.
            if (avdeccEntity.HasRedundancyWarning != diags.redundancyWarning)
            {
                avdeccEntity.HasRedundancyWarning = diags.redundancyWarning;
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "HasRedundancyWarning"));
            }
        }
    }

    public override void onLockStateChanged(Controller controller, ControlledEntity entity,
        LockState lockState, UniqueIdentifier lockingEntity)
    {
        var entityId = GetEntityId(entity);
        if (IsCalvetroTalkerOrListener(entity) && _entitiesList.TryGetValue(entityId, out var avdeccEntity))
        {
            // NotLocked and Undefined both map to 0, meaning no locking controller. Any other
            // state stores the locking entity's id. The event is raised even if the value is
            // unchanged.
            avdeccEntity.LockingControllerEntityId = lockState == LockState.NotLocked || lockState == LockState.Undefined ?
                0 : lockingEntity.getValue();

            _logger.Info($"entity {Utils.EntityIdToHex(entityId)} locked state {lockState} change to {Utils.EntityIdToHex(avdeccEntity.LockingControllerEntityId)}");

            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "LockingControllerEntityId"));
        }
    }

    public override void onUnsolicitedRegistrationChanged(Controller controller, ControlledEntity entity, bool isSubscribed, bool triggeredByEntity)
    {
        var entityId = GetEntityId(entity);
        // Unlike most handlers, this one has no Calvetro talker or listener check. It applies to any
        // tracked entity.
        if (_entitiesList.TryGetValue(entityId, out var avdeccEntity))
        {
            _logger.Info($"entity {Utils.EntityIdToHex(entityId)} unsolicited registation is {isSubscribed}. TriggeredByEntity {triggeredByEntity}");
            // Subscribing moves the state to Registered from any other state. Unsubscribing only
            // leaves Registered, so a second unsubscribe keeps the first NotRegistered variant.
            if (isSubscribed && avdeccEntity.UnsolicitedRegisterState != UnsolicitedRegisterState.Registered)
            {
                avdeccEntity.UnsolicitedRegisterState = UnsolicitedRegisterState.Registered;
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "UnsolicitedRegisterState"));
            }
            else if (!isSubscribed && avdeccEntity.UnsolicitedRegisterState == UnsolicitedRegisterState.Registered)
            {
                // Losing registration records whether the entity itself triggered it, giving
                // NotRegisteredTriggeredByEntity, or not, giving NotRegistered.
                avdeccEntity.UnsolicitedRegisterState = triggeredByEntity ? UnsolicitedRegisterState.NotRegisteredTriggeredByEntity : UnsolicitedRegisterState.NotRegistered;
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "UnsolicitedRegisterState"));
            }
        }
    }


    public override void onIdentificationStarted(Controller controller, ControlledEntity entity)
    {
        OnIdentificationChanged(entity, true);
    }

    public override void onIdentificationStopped(Controller controller, ControlledEntity entity)
    {
        OnIdentificationChanged(entity, false);
    }

    /// <summary>
    /// Shared by the start and stop callbacks. It sets IsIdentifying and always raises the event
    /// for a tracked talker or listener.
    /// </summary>
    private void OnIdentificationChanged(ControlledEntity entity, bool newValue)
    {
        var entityId = GetEntityId(entity);
        if (IsCalvetroTalkerOrListener(entity) && _entitiesList.TryGetValue(entityId, out var avdeccEntity))
        {
            avdeccEntity.IsIdentifying = newValue;
            _logger.Info($"entity {Utils.EntityIdToHex(entityId)} IsIdentifying={newValue}");
            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "IsIdentifying"));
        }
    }

    public override void onCompatibilityChanged(Controller controller, ControlledEntity entity, CompatibilityFlags arg2, CalvetroVersion arg3)
    {
        var entityId = GetEntityId(entity);
        // There is no talker or listener check here. Any tracked entity is handled.
        if (GetEntity(entityId) is AvdeccEntity avdeccEntity)
        {
            _logger.Info($"entity {Utils.EntityIdToHex(entityId)} onCompatibilityChanged");
            // The event list is rebuilt from the library on each call rather than appended to, so
            // it always matches the library's current list.
            avdeccEntity.CapabilityChangedEvents.Clear();
            foreach (var capabilityChanged in entity.getCompatibilityChangedEvents())
            {
                _logger.Debug($"{avdeccEntity.EntityIdStr} CapabilityChanged: {capabilityChanged.message}");
                avdeccEntity.CapabilityChangedEvents.Add(new CapabilityChangedEvent(capabilityChanged.message));
            }

            // "CapabilityChangedEvents" is raised on every call, even when the rebuilt list is the
            // same as before.
            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "CapabilityChangedEvents"));

            // Calvetro and SupportedCalvetroVersion are raised together only when the version check
            // reports a change.
            if (avdeccEntity.UpdateCalvetroVersionIfNeeded(entity))
            {
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "Calvetro"));
                EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "SupportedCalvetroVersion"));
            }
        }
    }

    public override void onSystemUniqueIDChanged(Controller controller, ControlledEntity entity, UniqueIdentifier systemId, AvdeccFixedString name)
    {
        var entityId = GetEntityId(entity);
        // The null-conditional call compared with true treats a null feature service like a
        // disabled flag, so system id updates are skipped.
        if (_featureFlagsService?.CheckIsFeatureSupported(FeatureFlag.DeviceSeparation) == true &&
            IsCalvetroTalkerOrListener(entity) &&
            _entitiesList.TryGetValue(entityId, out var avdeccEntity))
        {
            avdeccEntity.SystemId = new DeviceSystemId(systemId.getValue(), name.str());
            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "SystemId"));
        }
    }

    /// <summary>
    /// Treats the two values symmetrically. Equal values give false, a change to or from 0 gives
    /// true, and otherwise the difference must exceed 5. For example, 100 and 104 give false, 100
    /// and 106 give true, and 0 and 3 give true.
    /// </summary>
    private bool ShouldUpdatePropagationDelay(uint newValue, uint oldValue)
    {
        if (newValue == oldValue)
        {
            return false;
        }

        if (newValue == 0 || oldValue == 0)
        {
            return true;
        }
        // Both values are widened to long before subtracting, because a uint subtraction like 3 -
        // 10 would wrap to a huge positive number instead of -7.
        return Math.Abs(((long)newValue) - ((long)oldValue)) > 5;
    }

    /// <summary>
    /// Clears the lock and zeroes the start and stop counters of each stream output in the current
    /// configuration, using the controller's setter calls.
    /// </summary>
    private static void ResetStateOfVirtualEntity(Controller controller, ControlledEntity entity)
    {
        // Lock state
        controller.setEntityLockedState(entity.getEntity().getEntityID(), LockState.NotLocked, UniqueIdentifier.getNullUniqueIdentifier());

        // Stream Outputs counters
        foreach (var (streamIndex, streamOutputNode) in entity.getCurrentConfigurationNode().streamOutputs)
        {
            var counters = streamOutputNode.dynamicModel.counters;
            // Stream outputs that have no counters are skipped, and no setter call is made for
            // them.
            if (counters != null)
            {
                // A new StreamOutputCounters is built from the current type, valid flags and base
                // counters. The reset is made on that object, which is then sent through the
                // controller.
                var countersCopy = new StreamOutputCounters(counters.getCounterType(), counters.getBaseValidFlags(), counters.getBaseCounters());

                // Only StreamStart and StreamStop are zeroed, using the flag enum that matches the
                // counter type. Other counters keep their values.
                switch (countersCopy.getCounterType())
                {
                    case StreamOutputCounters.CounterType.IEEE17221_2021:
                        var counters_17221 = countersCopy.getCounters_17221();

                        counters_17221[StreamOutputCounterValidFlag17221.StreamStart] = 0;
                        counters_17221[StreamOutputCounterValidFlag17221.StreamStop] = 0;

                        countersCopy.setCounters_17221(counters_17221);
                        break;
                    case StreamOutputCounters.CounterType.Calvetro_12:
                        var counters_Calvetro12 = countersCopy.getCounters_Calvetro12();
                        counters_Calvetro12[StreamOutputCounterValidFlagCalvetro12.StreamStart] = 0;
                        counters_Calvetro12[StreamOutputCounterValidFlagCalvetro12.StreamStop] = 0;
                        countersCopy.setCounters_Calvetro12(counters_Calvetro12);
                        break;
                    case StreamOutputCounters.CounterType.Calvetro_SignalPresence:
                        var counters_CalvetroSignalPresence = countersCopy.getCounters_CalvetroSignalPresence();
                        counters_CalvetroSignalPresence[StreamOutputCounterValidFlagCalvetroSignalPresence.StreamStart] = 0;
                        counters_CalvetroSignalPresence[StreamOutputCounterValidFlagCalvetroSignalPresence.StreamStop] = 0;
                        countersCopy.setCounters_CalvetroSignalPresence(counters_CalvetroSignalPresence);
                        break;
                    default:
                        // Unknown counter types are sent back with their values untouched.
                        break;
                }

                // Runs for each stream output that has counters, including the default case.
                controller.setStreamOutputCounters(entity.getEntity().getEntityID(), streamIndex, countersCopy);
            }
        }
    }

    internal void TriggerMockIdentify(AvdeccEntity avdeccEntity, long durationMS)
    {
        // Only virtual entities can run the simulated identify. For real entities the call returns
        // without doing anything.
        if (!avdeccEntity.IsVirtual)
        {
            return;
        }

        // StartNew with an async lambda returns at once without waiting for the delay.
        // IsIdentifying is set back to false on a thread-pool thread after the delay.
        Task.Factory.StartNew(async () =>
        {
            avdeccEntity.IsIdentifying = true;
            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "IsIdentifying"));

            // Task.Delay takes an int, so durationMS must fit within int range after the cast.
            await Task.Delay((int)durationMS);

            avdeccEntity.IsIdentifying = false;
            EntityUpdated?.Invoke(this, new EntityUpdatedEventArgs(avdeccEntity, "IsIdentifying"));
        });
    }
}
