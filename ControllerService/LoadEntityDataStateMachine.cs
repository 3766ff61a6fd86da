/*
 * Drives an import of saved entity data across several AVDECC entities as a per-entity state
 * machine. ApplyEntityData registers each entity as Pending, and StartProcessing walks every
 * registered entity through reset, configuration selection, sampling rate and full configuration.
 * Controller events (offline, rediscovered, updated) resume entities that were waiting. The
 * sampling-rate and configuration steps act as barriers: each runs once for all entities together,
 * and only when every other entity has reached the matching state or gone offline. Stepping goes
 * through ProcessNextStep under one lock, and the state and configuration dictionaries share their
 * keys. When the last entity is Applied or offline, Processing drops to false, which clears both
 * dictionaries and raises the pending-operation event.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;

namespace ControllerService;

public class LoadEntityDataStateMachine : IPendingOperationDataStore
{
    /// <summary>
    /// Per-entity progress of the import. ProcessNextStep picks the next action from this value,
    /// and EntityOffline counts as finished in every barrier check.
    /// </summary>
    private enum LoadEntityState
    {
        Pending,
        ConfigurationCleared,
        ApplyingConfiguration,
        ConfigurationApplied,
        /// <summary>
        /// Set when SetSamplingRates reports the entity locked or not found. An update showing no
        /// locking controller, or the entity's rediscovery, moves it back to ConfigurationApplied.
        /// </summary>
        ApplyingAudioUnitSampleRateWaitForUnlock,
        ApplyingAudioUnitSampleRate,
        ApplyingAutomationLayerConf,
        Applied,
        EntityOffline
    }

    private bool _processing;

    /// <summary>
    /// Only a real change of value does anything. A change to false logs the final states and
    /// empties both dictionaries before the event goes out, so listeners see the operation ended
    /// with nothing tracked.
    /// </summary>
    private bool Processing
    {
        get => _processing;
        set
        {
            if (_processing != value)
            {
                _processing = value;
                if (!_processing)
                {
                    _logger.Info($"Finished processing: \n{GetCurrentStateString()}");
                    _state.Clear();
                    _configurations.Clear();
                }

                // The event carries a single operation with id 0 named "import", InProgress while
                // processing and None afterwards.
                PendingOperationStateChanged?.Invoke(this,
                    new PendingOperationStateChangeEvent(GetPendingOperationStates(),
                        new PendingOperationEvent(0, "import",
                            value ? PendingOperationState.InProgress : PendingOperationState.None)));
            }
        }
    }

    private string GetCurrentStateString()
    {
        return string.Join('\n', _state.Select((KeyValuePair<ulong, LoadEntityState> kvp) => $"   {Utils.EntityIdToHex(kvp.Key)} {kvp.Value}"));
    }

    public event EventHandler<PendingOperationStateChangeEvent> PendingOperationStateChanged;
    /// <summary>
    /// Saved data per entity id, filled by ApplyEntityData under the same keys as _state. Code
    /// below indexes _state with these keys, so the two must keep the same key set.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, PreloadedEntityData> _configurations = new();
    private readonly ConcurrentDictionary<ulong, LoadEntityState> _state = new();

    /// <summary>
    /// One pending 60-second timeout per entity that is switching configuration; it is removed and
    /// cancelled when the entity is rediscovered.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, CancellationTokenSource> _setConfigurationTimeoutCTS = new();

    /// <summary>
    /// Serialises all state steps. A C# lock is re-entrant, so the nested ProcessNextStep calls
    /// made inside a step on the same thread do not block.
    /// </summary>
    private readonly object _stepLock = new();

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    private readonly IRedundantAvdeccEntitiesController _controller;

    /// <summary>
    /// Subscribes to the controller for the object's lifetime. Each handler first looks the entity
    /// up in _state, so events for untracked entities are ignored.
    /// </summary>
    public LoadEntityDataStateMachine(IRedundantAvdeccEntitiesController controller)
    {
        _controller = controller;
        _controller.EntityOffline += HandleEntityOffline;
        _controller.EntityDiscovered += HandleEntityOnline;
        _controller.EntityUpdated += HandleEntityUpdated;
    }

    private void HandleEntityUpdated(object? sender, EntityUpdatedEventArgs e)
    {
        if (_state.TryGetValue(e.Entity.EntityId, out var state))
        {
            // Only an entity waiting for unlock is resumed, and only once the update shows
            // LockingControllerEntityId 0. It goes back to ConfigurationApplied so the
            // sampling-rate step is retried.
            if (state == LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock)
            {
                if (e.Entity.LockingControllerEntityId == 0)
                {
                    SetState(e.Entity.EntityId, LoadEntityState.ConfigurationApplied);

                    ProcessNextStepInBackground(e.Entity.EntityId);
                }
            }
        }
    }

    /// <summary>
    /// Requires the entity to be tracked already: the log line reads _state[entityId], which throws
    /// KeyNotFoundException for an unknown id.
    /// </summary>
    private void SetState(ulong entityId, LoadEntityState state)
    {
        _logger.Trace($"Change state {Utils.EntityIdToHex(entityId)} from {_state[entityId]} to {state}");
        _state[entityId] = state;
    }

    private void HandleEntityOnline(object? sender, IAvdeccEntity e)
    {
        bool process = false;

        if (_state.TryGetValue(e.EntityId, out var state))
        {
            // An entity changing configuration is expected to be rediscovered. Its return ends
            // that step and cancels the timeout, so the timeout cannot later mark the entity
            // offline.
            if (state == LoadEntityState.ApplyingConfiguration)
            {
                SetState(e.EntityId, LoadEntityState.ConfigurationApplied);

                if (_setConfigurationTimeoutCTS.Remove(e.EntityId, out var cts))
                {
                    cts.Cancel();
                    cts.Dispose();
                }

                process = true;
            }
            else if (state == LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock)
            {
                // Rediscovery also releases an entity waiting for unlock and sends it back to
                // retry the sampling rate.
                SetState(e.EntityId, LoadEntityState.ConfigurationApplied);

                process = true;
            }
        }

        if (process)
        {
            ProcessNextStepInBackground(e.EntityId);
        }
    }

    private void HandleEntityOffline(object sender, EntityOfflineEventArgs eventArgs)
    {
        ulong entityId = eventArgs.EntityId;
        bool process = false;

        if (_state.TryGetValue(entityId, out var entityState))
        {
            // Going offline while ApplyingConfiguration is ignored, so the rediscovery handler or
            // the timeout settles that entity. In any other tracked state, including Applied, the
            // entity is marked offline and from then on counts as finished.
            if (entityState != LoadEntityState.ApplyingConfiguration)
            {
                SetState(entityId, LoadEntityState.EntityOffline);
                process = true;
            }
        }

        if (process)
        {
            ProcessNextStepInBackground(entityId);
        }
    }

    /// <summary>
    /// Runs the step on the thread pool so event handlers return at once. Any exception is logged
    /// and ends the whole import, because Processing = false clears all state.
    /// </summary>
    private void ProcessNextStepInBackground(ulong entityId)
    {
        _ = Task.Run(() =>
        {
            try
            {
                ProcessNextStep(entityId);
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                Processing = false;
            }
        });
    }

    /// <summary>
    /// Entities no longer in _state are skipped, so calls made after the import has ended or been
    /// cleared do nothing.
    /// </summary>
    private void ProcessNextStep(ulong entityId)
    {
        lock (_stepLock)
        if (_state.TryGetValue(entityId, out var state))
        {
            _logger.Info($"{Utils.EntityIdToHex(entityId)} {state}");
            switch (state)
            {
                case LoadEntityState.Pending:
                    ProcessClearConfiguration(entityId);
                    break;
                case LoadEntityState.ConfigurationCleared:
                    ProcessConfiguration(entityId);
                    break;
                case LoadEntityState.ApplyingConfiguration:
                    break;
                case LoadEntityState.ConfigurationApplied:
                // Retrying from the wait state re-runs the sampling-rate step, which again
                // requires all other entities to be ready.
                case LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock:
                    ProcessAudioUnitSampleRate(entityId);
                    break;
                case LoadEntityState.ApplyingAudioUnitSampleRate:
                    ProcessAutoLayerConfig(entityId);
                    break;
                // The configuration was already sent in ProcessAutoLayerConfig. The entity is
                // marked Applied and re-entered to check whether the whole import is done.
                case LoadEntityState.ApplyingAutomationLayerConf:
                    _state[entityId] = LoadEntityState.Applied;
                    ProcessNextStep(entityId);
                    break;
                // A finished or offline entity may be the last one the others were waiting on, so
                // the barriers are re-checked from here.
                case LoadEntityState.EntityOffline:
                case LoadEntityState.Applied:
                    TryProcessOthers(entityId);
                    break;
            }
        }
    }

    private void ProcessClearConfiguration(ulong entityId)
    {
        _controller.ResetEntityConfiguration(entityId);
        SetState(entityId, LoadEntityState.ConfigurationCleared);
        ProcessNextStep(entityId);
    }

    /// <summary>
    /// Checks in order: if everyone else is finished, the import ends; otherwise it tries whichever
    /// barrier step all others are ready for. Example: A Applied, B ApplyingAudioUnitSampleRate, C
    /// offline. From A, AllFinished fails on B, but CanProcessAutoLayerConfig passes because B and
    /// C are both in its set.
    /// </summary>
    private void TryProcessOthers(ulong entityId)
    {
        _logger.Trace($"TryProcessOthers {Utils.EntityIdToHex(entityId)}:\n{GetCurrentStateString()}");
        if (AllFinished(entityId))
        {
            Processing = false;
        }
        else if (CanProcessAutoLayerConfig(entityId))
        {
            ProcessAutoLayerConfig(entityId);
        }
        else if (CanProcessAudioUnitSampleRate(entityId))
        {
            ProcessAudioUnitSampleRate(entityId);
        }
    }

    /// <summary>
    /// True when every entity other than entityId is Applied or offline; with no other entities it
    /// is true.
    /// </summary>
    private bool AllFinished(ulong entityId)
    {
        return !AnyOtherNotInState(new List<LoadEntityState>
        {
            LoadEntityState.EntityOffline, LoadEntityState.Applied
        }, entityId);
    }

    private bool CanProcessAutoLayerConfig(ulong entityId)
    {
        return !AnyOtherNotInState(new List<LoadEntityState>
        {
            LoadEntityState.ApplyingAudioUnitSampleRate, LoadEntityState.EntityOffline
        }, entityId);
    }

    /// <summary>
    /// Barrier step. It returns unless all other entities have set their sampling rate or are
    /// offline, and otherwise sends the full configuration for every online entity at once.
    /// </summary>
    private void ProcessAutoLayerConfig(ulong entityIdToProcess)
    {
        _logger.Trace($"ProcessAutoLayerConfig");
        if (!CanProcessAutoLayerConfig(entityIdToProcess))
        {
            _logger.Trace($"Cannot processAutoLayerConfig");
            return;
        }

        // All online entities move on first, so the ProcessNextStep calls below see each one as
        // ApplyingAutomationLayerConf and finish it.
        foreach (var (entityId, _) in _configurations)
        {
            if (_state[entityId] != LoadEntityState.EntityOffline)
            {
                SetState(entityId, LoadEntityState.ApplyingAutomationLayerConf);
            }
        }

        try
        {
            // Snapshot of the live entities, used to adapt each saved configuration to the device
            // as it is now. ToDictionary throws if two entries share an EntityId.
            Dictionary<ulong, IAvdeccEntity> discoveredEntities = _controller
                .GetDiscoveredAvdeccEntities()
                .ToDictionary((IAvdeccEntity d) => d.EntityId,
                    (IAvdeccEntity d) => d);

            foreach (var (entityId, entityData) in _configurations)
            {
                if (_state[entityId] != LoadEntityState.EntityOffline)
                {
                    // An entity whose saved data has no configuration is sent nothing but still
                    // advances to Applied.
                    if (entityData.EntityConfiguration is { })
                    {
                        if (discoveredEntities.TryGetValue(entityId, out var onlineDevice))
                        {
                            DropOrExtendRedundantConnections(entityId, entityData, discoveredEntities);
                            DropOrExtendStreamNames(entityData, onlineDevice);
                            // When the live model differs from the saved preview, the device's
                            // current name replaces the saved entity name.
                            if (onlineDevice.ModelType != entityData.Preview.ModelType)
                            {
                                entityData.EntityConfiguration.EntityName = onlineDevice.Name;
                            }
                        }

                        // Entities that are not currently discovered still get their saved
                        // configuration, unchanged and without redundancy adjustments.
                        _controller.SetEntityConfiguration(entityId, entityData.EntityConfiguration,
                            entityData.EntityConfigurationAppliedCallback);
                    }
                }
            }

            foreach (var (entityId, _) in _configurations)
            {
                ProcessNextStep(entityId);
            }
        }
        catch (ProcessingConfigurationException e)
        {
            // A configuration error ends the import. Processing = false clears the dictionaries
            // and raises the event, then the exception is rethrown to the caller or to the
            // background wrapper.
            _logger.Error(e);
            Processing = false;
            _state.Clear();
            throw;
        }
    }

    /// <summary>
    /// Ready when every other entity has its configuration in place, is waiting for unlock, or is
    /// offline.
    /// </summary>
    private bool CanProcessAudioUnitSampleRate(ulong entityId)
    {
        return !AnyOtherNotInState(
            new List<LoadEntityState>()
            {
                LoadEntityState.ConfigurationApplied, LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock,
                LoadEntityState.EntityOffline
            }, entityId);
    }

    /// <summary>
    /// Barrier step. It sets the saved sampling rate of all online entities in one call, then
    /// advances every entity together.
    /// </summary>
    private void ProcessAudioUnitSampleRate(ulong entityId)
    {
        _logger.Trace($"ProcessAudioUnitSampleRate");
        if (!CanProcessAudioUnitSampleRate(entityId))
        {
            _logger.Trace($"Cannot process AudioUnitSampleRate");
            return;
        }

        try
        {
            // The rates come from each entity's saved preview; offline entities are left out.
            _controller.SetSamplingRates(_configurations.Where(kvp => _state[kvp.Key] != LoadEntityState.EntityOffline)
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Preview.CurrentSamplingRate), false);
        }
        catch (EntityLockedException e)
        {
            // A locked or missing entity parks only that entity in the wait state, and the step
            // stops here. The others stay at ConfigurationApplied until HandleEntityUpdated or
            // HandleEntityOnline triggers a retry.
            SetState(e.EntityId, LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock);
            return;
        }
        catch (EntityNotFoundException e)
        {
            SetState(e.EntityId, LoadEntityState.ApplyingAudioUnitSampleRateWaitForUnlock);
            return;
        }

        foreach (var currentEntityId in _state.Where(kvp => kvp.Value != LoadEntityState.EntityOffline)
                     .Select(kvp => kvp.Key))
        {
            SetState(currentEntityId, LoadEntityState.ApplyingAudioUnitSampleRate);
        }

        // Each entity is re-entered. The first call leads into ProcessAutoLayerConfig, which
        // advances all of them, so later calls find them Applied or, once the import has ended,
        // untracked.
        foreach (var currentEntityId in _state.Keys)
        {
            ProcessNextStep(currentEntityId);
        }
    }

    /// <summary>
    /// True if any entity other than entityId is in a state outside states. Passing 0 as entityId,
    /// as the public methods do, excludes only an entry keyed 0.
    /// </summary>
    private bool AnyOtherNotInState(ICollection<LoadEntityState> states, ulong entityId)
    {
        return _state.Any(s => !states.Contains(s.Value) && s.Key != entityId);
    }

    /// <summary>
    /// Registers one entity for the next import, replacing earlier data for the same id. It is
    /// refused while any entity is mid-step: with A Applied and B ApplyingConfiguration it throws.
    /// </summary>
    public void ApplyEntityData(ulong entityId, PreloadedEntityData data)
    {
        if (AnyOtherNotInState(new List<LoadEntityState>
            {
                LoadEntityState.Applied, LoadEntityState.Pending, LoadEntityState.EntityOffline
            }, 0))
        {
            throw new AvdeccControllerException("Other import is already in progress");
        }

        _configurations[entityId] = data;
        _state[entityId] = LoadEntityState.Pending;
    }

    /// <summary>
    /// Drops all registered data, and is refused under the same condition as ApplyEntityData.
    /// </summary>
    public void ClearAll()
    {
        if (AnyOtherNotInState(new List<LoadEntityState>
            {
                LoadEntityState.Applied, LoadEntityState.Pending, LoadEntityState.EntityOffline
            }, 0))
        {
            throw new AvdeccControllerException("Import is already in progress");
        }

        _configurations.Clear();
        _state.Clear();
    }

    /// <summary>
    /// Compares the live entity's selected configuration with the saved index. If they differ, it
    /// requests the switch and waits for rediscovery or the timeout; if they match, it moves
    /// straight on. An unknown entity, or one with no selected configuration, leaves the state
    /// unchanged.
    /// </summary>
    private void ProcessConfiguration(ulong entityId)
    {
        if (_configurations.TryGetValue(entityId, out var entityData))
        {
            ushort configurationIndex = entityData.Preview.CurrentConfigurationIndex;
            foreach (var (index, configuration) in _controller.GetEntity(entityId)?.Configurations ?? new())
            {
                if (configuration.IsSelected)
                {
                    if (configurationIndex != index)
                    {
                        SetState(entityId, LoadEntityState.ApplyingConfiguration);

                        _controller.SetConfiguration(entityId, configurationIndex);

                        StartSetConfigurationTimeout(entityId);
                        return;
                    }

                    SetState(entityId, LoadEntityState.ConfigurationApplied);
                    ProcessNextStep(entityId);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// After 60000 ms (60 s) without cancellation, the entity is marked offline and stepped, which
    /// lets the others pass their barriers. The token goes to both the delay and the continuation,
    /// and IsCanceled is checked too, so a cancelled timeout does nothing.
    /// </summary>
    private void StartSetConfigurationTimeout(ulong entityId)
    {
        var cts = new CancellationTokenSource();
        _setConfigurationTimeoutCTS[entityId] = cts;
        Task.Delay(60000, cts.Token).ContinueWith(task =>
        {
            if (!task.IsCanceled)
            {
                SetState(entityId, LoadEntityState.EntityOffline);
                ProcessNextStep(entityId);
            }
        }, cts.Token);
    }

    /// <summary>
    /// Call after ApplyEntityData for each entity. It sets Processing, which raises the InProgress
    /// event, and steps each registered entity on the calling thread. A controller exception ends
    /// the import and is rethrown.
    /// </summary>
    public void StartProcessing()
    {
        try
        {
            Processing = true;

            foreach (var (entityId, _) in _configurations)
            {
                ProcessNextStep(entityId);
            }
        }
        catch (AvdeccControllerException)
        {
            Processing = false;
            throw;
        }
    }

    #region IPendingOperationDataStore

    /// <summary>
    /// Reports a single operation with id 0 while an import runs, and an empty dictionary
    /// otherwise.
    /// </summary>
    public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
    {
        if (!_processing)
        {
            return new();
        }

        return new()
        {
            { 0, PendingOperationState.InProgress }
        };
    }

    /// <summary>
    /// The id is not consulted; every id gets the import's overall state.
    /// </summary>
    public PendingOperationState GetPendingOperationState(ulong id)
    {
        return _processing ? PendingOperationState.InProgress : PendingOperationState.None;
    }

    #endregion

    #region Redundant

    /// <summary>
    /// Adapts saved listener connections when the saved entity and the live one differ in
    /// redundancy. Primary streams are those whose saved stream info has AvbInterfaceIndex 0;
    /// secondary streams have index 1.
    /// </summary>
    private static void DropOrExtendRedundantConnections(ulong entityId, PreloadedEntityData entityData,
        Dictionary<ulong, IAvdeccEntity> discoveredEntities)
    {
        if (entityData.EntityConfiguration?.ListenerConfiguration != null &&
            discoveredEntities.TryGetValue(entityId, out var onlineDevice))
        {
            List<IAvdeccConnection> origConnections =
                entityData.EntityConfiguration.ListenerConfiguration.Connections.ToList();

            // Saved redundant, live not: only connections on saved primary listener streams are
            // kept. Connections whose listener stream is missing from the saved stream infos are
            // dropped too.
            if (entityData.Preview.IsRedundant && !onlineDevice.IsRedundant)
            {
                origConnections = origConnections
                    .Where(c => entityData.Preview.InputStreamInfos.TryGetValue(c.ListenerStreamIndex, out var stream) &&
                                stream.AvbInterfaceIndex == 0).ToList();
                DropAllConnectionToSecondaryInterface(entityData, origConnections);
            }

            // Saved plain, live redundant: the existing connections stay, and a secondary partner
            // connection is appended for each primary one.
            if (!entityData.Preview.IsRedundant && onlineDevice.IsRedundant)
            {
                origConnections = origConnections
                    .Where(c => entityData.Preview.InputStreamInfos.TryGetValue(c.ListenerStreamIndex, out var stream) &&
                                stream.AvbInterfaceIndex == 0).ToList();
                AddSecondaryConnectionIfTalkerIsRedundant(entityData.EntityConfiguration.ListenerConfiguration,
                    discoveredEntities, onlineDevice, origConnections);
            }

            // For any redundant live entity, connections to discovered non-redundant talkers are
            // checked afterwards.
            if (onlineDevice.IsRedundant)
            {
                RemoveAllConnectionToNotRedundantTalker(entityData.EntityConfiguration.ListenerConfiguration,
                    discoveredEntities);
            }
        }
    }

    /// <summary>
    /// Rebuilds the list in order. A connection is replaced by an unconnected entry (talker 0,
    /// stream 0, type None) on the same listener stream when its talker is discovered, is not
    /// redundant and has no output stream at the connection's talker stream index. All other
    /// connections are kept as they are.
    /// </summary>
    private static void RemoveAllConnectionToNotRedundantTalker(IListenerConfiguration listenerConfiguration,
        Dictionary<ulong, IAvdeccEntity> discoveredEntities)
    {
        var origConnections = listenerConfiguration.Connections.ToList();
        listenerConfiguration.Connections.Clear();
        foreach (var connection in origConnections)
        {
            if (discoveredEntities.TryGetValue(connection.TalkerEntityId, out var device) && !device.IsRedundant &&
                device.OutputStreams.FirstOrDefault(s => s.Index == connection.TalkerStreamIndex) == null)
            {
                listenerConfiguration.Connections.Add(new AvdeccConnection(connection.ListenerEntityId,
                    connection.ListenerStreamIndex, 0, 0, AvdeccConnectionType.None));
            }
            else
            {
                listenerConfiguration.Connections.Add(connection);
            }
        }
    }

    /// <summary>
    /// For each primary connection, finds the live listener's interface-1 stream that names the
    /// connection's listener stream as its partner. If the talker is 0, is not discovered, or has
    /// no interface-1 partner, an unconnected entry is added on the secondary stream. Otherwise
    /// both secondaries are joined: listener 0→2 and talker stream 1→3 give listener 2 from talker
    /// stream 3.
    /// </summary>
    private static void AddSecondaryConnectionIfTalkerIsRedundant(IListenerConfiguration listenerConfiguration,
        Dictionary<ulong, IAvdeccEntity> discoveredEntities, IAvdeccEntity listener,
        List<IAvdeccConnection> origConnections)
    {
        foreach (var conn in origConnections)
        {
            var origStream = listener.InputStreams.FirstOrDefault(s =>
                s.RedundantStreamIndexes.Contains(conn.ListenerStreamIndex) && s.AvbInterfaceIndex == 1);
            if (origStream != null)
            {
                if (conn.TalkerEntityId == 0)
                {
                    listenerConfiguration.Connections.Add(new AvdeccConnection(listener.EntityId,
                        origStream.Index, 0, 0, conn.ConnectionType));
                }
                else
                {
                    if (!discoveredEntities.TryGetValue(conn.TalkerEntityId, out var device))
                    {
                        listenerConfiguration.Connections.Add(new AvdeccConnection(listener.EntityId,
                            origStream.Index, 0, 0, conn.ConnectionType));
                    }
                    else
                    {
                        var origPair = device.OutputStreams.FirstOrDefault(s => s.RedundantStreamIndexes.Contains(conn.TalkerStreamIndex) && s.AvbInterfaceIndex == 1);
                        if (origPair == null)
                        {
                            listenerConfiguration.Connections.Add(new AvdeccConnection(listener.EntityId,
                                origStream.Index, 0, 0, conn.ConnectionType));
                        }
                        else
                        {
                            AvdeccConnection connection = new AvdeccConnection(listener.EntityId,
                                origStream.Index, device.EntityId, origPair.Index, conn.ConnectionType);
                            listenerConfiguration.Connections.Add(connection);
                        }
                    }
                } 
            }
        }
    }

    /// <summary>
    /// Replaces the listener's connections with those on saved primary streams; the filter repeats
    /// the one the caller already applied.
    /// </summary>
    private static void DropAllConnectionToSecondaryInterface(PreloadedEntityData entityData,
        List<IAvdeccConnection> origConnections)
    {
        entityData.EntityConfiguration.ListenerConfiguration.Connections.Clear();
        foreach (var c in origConnections
                     .Where(c => entityData.Preview.InputStreamInfos.TryGetValue(c.ListenerStreamIndex, out var stream) &&
                                 stream.AvbInterfaceIndex == 0))
        {
            entityData.EntityConfiguration.ListenerConfiguration.Connections.Add(c);
        }
    }

    /// <summary>
    /// Uses the same redundancy comparison as for connections, here for stream names; equal
    /// redundancy leaves the names alone.
    /// </summary>
    private static void DropOrExtendStreamNames(PreloadedEntityData entityData, IAvdeccEntity onlineDevice)
    {
        if (entityData.Preview.IsRedundant && !onlineDevice.IsRedundant)
        {
            DropRedundantStreamInformations(entityData);
        }
        else if (!entityData.Preview.IsRedundant && onlineDevice.IsRedundant)
        {
            ExtendRedundantStreamInformations(entityData, onlineDevice);
        }
    }

    /// <summary>
    /// Uses the live entity's pairing: for each stream index, the interface-1 stream listing it as
    /// partner becomes its secondary, and the saved name is split across both. Example: input 0
    /// named "Mic", partnered by input 4, gives 0 "Mic (p)" and 4 "Mic (s)".
    /// </summary>
    private static void ExtendRedundantStreamInformations(PreloadedEntityData entityData, IAvdeccEntity onlineDevice)
    {
        if (entityData.EntityConfiguration?.ListenerConfiguration?.StreamNames != null)
        {
            foreach (var streamInputIndex in onlineDevice.InputStreams.Select(s => s.Index))
            {
                var inputStream = onlineDevice.InputStreams.FirstOrDefault(s =>
                    s.AvbInterfaceIndex == 1 && s.RedundantStreamIndexes.Contains(streamInputIndex));
                if (entityData.EntityConfiguration.ListenerConfiguration.StreamNames.TryGetValue(streamInputIndex,
                        out var name) && inputStream != null)
                {
                    SetRedundantName(entityData.EntityConfiguration.ListenerConfiguration.StreamNames, streamInputIndex,
                        inputStream.Index, name);
                }
            }
        }

        // For outputs, presentation times and formats are copied to the partner even when the
        // primary has no saved name.
        if (entityData.EntityConfiguration?.TalkerConfiguration?.StreamNames != null)
        {
            foreach (var streamOutputIndex in onlineDevice.OutputStreams.Select(s => s.Index))
            {
                var outputStream = onlineDevice.OutputStreams.FirstOrDefault(s =>
                    s.AvbInterfaceIndex == 1 && s.RedundantStreamIndexes.Contains(streamOutputIndex));
                if (outputStream != null)
                {
                    ExtendRedundantStreamOutputInformations(entityData.EntityConfiguration.TalkerConfiguration,
                        streamOutputIndex, outputStream);
                }
            }
        }
    }

    private static void ExtendRedundantStreamOutputInformations(ITalkerConfiguration talkerConfiguration,
        ushort streamOutputIndex, IAvdeccStream redundantStream)
    {
        if (talkerConfiguration.PresentationTimes != null &&
            talkerConfiguration.PresentationTimes.TryGetValue(streamOutputIndex, out var presentationTime))
        {
            // Copies the primary stream's values onto its secondary partner by index, when the
            // saved data holds an entry for the primary index.
            talkerConfiguration.PresentationTimes[redundantStream.Index] = presentationTime;
        }

        if (talkerConfiguration.StreamFormats != null &&
            talkerConfiguration.StreamFormats.TryGetValue(streamOutputIndex, out var streamFormat))
        {
            talkerConfiguration.StreamFormats[redundantStream.Index] = streamFormat;
        }

        if (talkerConfiguration.StreamNames.TryGetValue(streamOutputIndex, out var name))
        {
            SetRedundantName(talkerConfiguration.StreamNames, streamOutputIndex, redundantStream.Index, name);
        }
    }

    /// <summary>
    /// Merges each saved primary/secondary name pair into the primary entry, then removes every
    /// non-primary entry. A primary with no listed partner uses index 0 as its partner, because
    /// FirstOrDefault on an empty ushort list returns 0.
    /// </summary>
    private static void DropRedundantStreamInformations(PreloadedEntityData entityData)
    {
        if (entityData.EntityConfiguration?.ListenerConfiguration?.StreamNames != null)
        {
            var names = entityData.EntityConfiguration.ListenerConfiguration.StreamNames;
            foreach (var (streamIndex, stream) in entityData.Preview.InputStreamInfos.Where(kvp =>
                         kvp.Value.AvbInterfaceIndex == 0))
            {
                ushort secondaryIndex = stream.RedundantStreamIndexes.FirstOrDefault();
                string commonName = GetCommonName(names.GetValueOrDefault(streamIndex),
                    names.GetValueOrDefault(secondaryIndex));
                entityData.EntityConfiguration.ListenerConfiguration.StreamNames[streamIndex] = commonName;
            }

            foreach (var streamIndex in entityData.Preview.InputStreamInfos.Where(kvp => kvp.Value.AvbInterfaceIndex != 0).Select(kvp => kvp.Key))
            {
                entityData.EntityConfiguration.ListenerConfiguration.StreamNames.Remove(streamIndex);
            }
        }

        if (entityData.EntityConfiguration?.TalkerConfiguration?.StreamNames != null)
        {
            var names = entityData.EntityConfiguration.TalkerConfiguration.StreamNames;
            foreach (var (streamIndex, stream) in entityData.Preview.OutputStreamInfos.Where(kvp =>
                         kvp.Value.AvbInterfaceIndex == 0))
            {
                ushort secondaryIndex = stream.RedundantStreamIndexes.FirstOrDefault();
                string commonName = GetCommonName(names.GetValueOrDefault(streamIndex),
                    names.GetValueOrDefault(secondaryIndex));
                entityData.EntityConfiguration.TalkerConfiguration.StreamNames[streamIndex] = commonName;
            }

            // For outputs, presentation times and stream formats of secondary indexes are removed
            // along with the names.
            foreach (var streamIndex in entityData.Preview.OutputStreamInfos.Where(kvp => kvp.Value.AvbInterfaceIndex != 0).Select(s => s.Key))
            {
                entityData.EntityConfiguration.TalkerConfiguration.StreamNames.Remove(streamIndex);
                entityData.EntityConfiguration.TalkerConfiguration.PresentationTimes?.Remove(streamIndex);
                entityData.EntityConfiguration.TalkerConfiguration.StreamFormats?.Remove(streamIndex);
            }
        }
    }

    /// <summary>
    /// An empty name stays empty on both streams instead of becoming " (p)" and " (s)".
    /// </summary>
    private static void SetRedundantName(Dictionary<ushort, string> names, ushort primaryIndex, ushort secondaryIndex,
        string name)
    {
        if (name.Length > 0)
        {
            names[primaryIndex] = name + " (p)";
            names[secondaryIndex] = name + " (s)";
        }
        else
        {
            names[primaryIndex] = string.Empty;
            names[secondaryIndex] = string.Empty;
        }
    }

    /// <summary>
    /// Keeps the space-separated words that match at the same position when both names have the
    /// same word count; otherwise, or if no word matches, it returns name1. Example: "Main Out (p)"
    /// and "Main Out (s)" give "Main Out", while "A B" and "A B C" give "A B". A null side yields
    /// the other, and two nulls yield "".
    /// </summary>
    public static string GetCommonName(string? name1, string? name2)
    {
        if (name1 == null || name2 == null)
        {
            return name1 ?? name2 ?? "";
        }

        var com1 = name1.Split(' ');
        var com2 = name2.Split(' ');
        StringBuilder result = new();
        if (com1.Length == com2.Length)
        {
            for (int i = 0; i < com1.Length; i++)
            {
                if (com1[i] == com2[i])
                {
                    if (result.Length > 0)
                        result.Append(' ');
                    result.Append(com1[i]);
                }
            }
        }

        if (result.Length == 0)
        {
            return name1;
        }

        return result.ToString();
    }

    #endregion
}
