/*
 * Tracks error counters for devices and their input streams, fed by two counter adapters once
 * StartListening has attached handlers and started them. Each entity gets a lazily created
 * EntityCountersState, whose change events are mirrored into an index of entities per error type
 * and context and re-raised as ErrorForEntityChanged. Input stream counters need the stream's AVB
 * interface to pick the primary or secondary context. Events whose context cannot be found yet are
 * queued per entity and replayed when the device collection reports the device added.
 * StopListening detaches the handlers and clears all three maps.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Linq;
using Communication.Dto.Counters;
using Communication.Interfaces;
using Communication.Interfaces.Counters;
using Model.Controller;
using Model.Utils;
using NLog;

namespace Model.Counters
{
    public class ErrorCountersService : IErrorCountersService, IStartableService, IErrorCountersServiceTestHelper
    {
        private readonly IDevicesService _devicesService;
        private readonly IInputStreamCountersAdapter _inputStreamCountersAdapter;
        private readonly IEntityCountersAdapter _entityCountersAdapter;

        public event EventHandler<ErrorForEntityChangedEventArgs>? ErrorForEntityChanged;

        /// <summary>
        /// One counter state per entity id, created on first use by GetCounterState.
        /// </summary>
        private readonly ConcurrentDictionary<EntityId, EntityCountersState> _entitiesCounterState = new();
        /// <summary>
        /// Entities currently flagged per error type and context, kept up to date from counter
        /// state change events and device removal.
        /// </summary>
        private readonly ConcurrentDictionary<ErrorTypeAndContext, HashSet<EntityId>> _entitiesWithError = new();
        /// <summary>
        /// Input stream counter events whose device or stream could not yet be mapped to an
        /// interface, kept in arrival order per entity.
        /// </summary>
        private readonly ConcurrentDictionary<EntityId, List<PendingStreamEventData>> _unidentifiedEvents = new();

        /// <summary>
        /// Debug counters start at 1 and advance once per mock emission, so each emitted value
        /// differs from the previous one.
        /// </summary>
        private ulong _lastDebugErrorCounter = 1;
        private uint _lastDebugStreamErrorsCounter = 1;

        public ErrorCountersService(IDevicesService devicesService, IAdaptersManager adapterManager)
        {
            _devicesService = devicesService;
            _inputStreamCountersAdapter = adapterManager.InputStreamCountersAdapter;
            _entityCountersAdapter = adapterManager.EntityCountersAdapter;
            // On removal, both per-device map entries are dropped, and a cleared event with count
            // 0 is raised for each error key that still listed the device. Pending events for
            // newly added devices are then replayed.
            devicesService.DeviceCollectionChanged += (s, e) =>
            {
                foreach (var deviceId in e.RemovedDevices.Select(d => d.EntityId))
                {
                    _entitiesCounterState.Remove(deviceId, out _);
                    _unidentifiedEvents.Remove(deviceId, out _);
                    foreach (var ((errType, errContext), entities) in _entitiesWithError)
                    {
                        if (RemoveErrorForEntity(deviceId, errType, errContext))
                        {
                            ErrorForEntityChanged?.Invoke(
                                this,
                                new ErrorForEntityChangedEventArgs(
                                    deviceId, errType, errContext, 0ul, false, true));
                        }
                    }
                }

                ResolvePendingStreamEvents(e.AddedDevices);
            };
        }

        public bool HasAnyError()
        {
            return _entitiesCounterState.Values.Any(cs => cs.HasAnyError());
        }

        public ulong GetErrorCounterForEntity(EntityId entityId, ErrorType errorType, ErrorContext errorContext)
        {
            // Goes through GetCounterState, so querying an unknown entity creates and keeps an
            // empty state for it; ConfirmError does the same.
            return GetCounterState(entityId).GetErrorNumber(errorType, errorContext);
        }

        public int GetNumberOfEntitiesWithError(ErrorType errorType, ErrorContext errorContext)
        {
            return _entitiesCounterState.Values.Count(cs => cs.HasError(errorType, errorContext));
        }

        /// <summary>
        /// An entity with the error in both contexts is counted once.
        /// </summary>
        public int GetNumberOfEntitiesWithError(ErrorType errorType, ErrorContext errorContext, ErrorContext altErrorContext)
        {
            return _entitiesCounterState.Values.Count(cs => cs.HasError(errorType, errorContext) || cs.HasError(errorType, altErrorContext));
        }
        public int GetNumberOfEntitiesWithError(ErrorType errorType)
        {
            return _entitiesCounterState.Values.Count(cs => cs.HasError(errorType));
        }

        public void ConfirmError(EntityId entityId, ErrorType errorType, ErrorContext errorContext)
        {
            GetCounterState(entityId).ConfirmErrorState(errorType, errorContext);
        }

        public void ConfirmAllErrors()
        {
            // Queued stream events are discarded too, so they are never replayed for devices added
            // later.
            _unidentifiedEvents.Clear();
            foreach (ErrorType type in Enum.GetValues<ErrorType>())
            {
                foreach (var cs in _entitiesCounterState.Values)
                {
                    cs.ConfirmErrorStateInAllContexts(type);
                }
            }
        }

        public void ConfirmErrorType(ErrorType errorType, ErrorContext errorContext)
        {
            foreach (var cs in _entitiesCounterState.Values)
            {
                cs.ConfirmErrorState(errorType, errorContext);
            }
        }

        private void InputStreamCountersEventReceived(object? sender, InputStreamCountersReceivedEventArgs e)
        {
            EntityId deviceId = new EntityId(e.EntityId);//device id or listener stream id
            // Null when no device or stream is found for the id, or when the stream's interface is
            // neither 0 nor 1.
            ErrorContext? errorContext = GetErrorContext(deviceId, e.StreamIndex);
            if (errorContext != null)
            {
                // Once a stream of this entity resolves, any events still queued for it are
                // dropped, not replayed.
                _unidentifiedEvents.TryRemove(deviceId, out _);

                GetCounterState(deviceId).InputStreamCountersChanged(e.StreamIndex, errorContext.Value, e.Counters);
            }
            else
            {
                // device not discovered yet, save event for resolving later
                var data = new PendingStreamEventData(e.StreamIndex, e.Counters);
                // The first unresolved event creates a one-item list; later ones are appended to
                // the existing list.
                _unidentifiedEvents.AddOrUpdate(deviceId, [data], (k, l) =>
                {
                    l.Add(data);
                    return l;
                });
            }
        }

        private void EntityCountersEventReceived(object? sender, EntityCountersReceivedEventArgs e)
        {
            // Entity-level counters are recorded under the Device context.
            GetCounterState(new EntityId(e.EntityId)).EntityCountersChanged(e.Counters, ErrorContext.Device);
        }

        /// <summary>
        /// Looks up or creates the state, subscribing to its change event only when the state is
        /// created, so the handler is attached once per entity.
        /// </summary>
        private EntityCountersState GetCounterState(EntityId entityId)
        {
            if (!_entitiesCounterState.TryGetValue(entityId, out EntityCountersState? cs))
            {
                cs = new EntityCountersState(entityId);
                cs.EntityCountersStateChanged += EntityCounterStateChanged;
                _entitiesCounterState[entityId] = cs;
            }
            return cs;
        }

        /// <summary>
        /// The index is updated only when the error flag actually changed, but the event is
        /// forwarded on every state change, so listeners also see new counts.
        /// </summary>
        private void EntityCounterStateChanged(object? sender, EntityCountersStateChangedEventArgs e)
        {
            if (e.IsErrorChanged)
            {
                if (e.IsErrorSet)
                {
                    SetEntityWithError(e.EntityId, e.ErrorType, e.ErrorContext);
                }
                else
                {
                    RemoveErrorForEntity(e.EntityId, e.ErrorType, e.ErrorContext);
                }
            }
            ErrorForEntityChanged?.Invoke(this, new ErrorForEntityChangedEventArgs(
                e.EntityId, e.ErrorType, e.ErrorContext, e.ErrorCount, e.IsErrorSet, e.IsErrorChanged));
        }

        /// <summary>
        /// Returns true only if the entity was listed for that key; the device removal handler uses
        /// this to decide whether to raise a cleared event.
        /// </summary>
        private bool RemoveErrorForEntity(EntityId entityId, ErrorType errorType, ErrorContext errorContext)
        {
            if (_entitiesWithError.TryGetValue(new ErrorTypeAndContext(errorType, errorContext), out var entities))
            {
                return entities.Remove(entityId);
            }
            return false;
        }
        /// <summary>
        /// Creates the set for a key on first use; adding an entity that is already present leaves
        /// the set unchanged.
        /// </summary>
        private void SetEntityWithError(EntityId entityId, ErrorType errorType, ErrorContext errorContext)
        {
            var key = new ErrorTypeAndContext(errorType, errorContext);
            if (!_entitiesWithError.TryGetValue(key, out HashSet<EntityId>? entities))
            {
                entities = new HashSet<EntityId>();
                _entitiesWithError[key] = entities;
            }
            entities.Add(entityId);
        }

        /// <summary>
        /// Uses the added device object directly instead of looking it up again. Pending events
        /// whose stream still cannot be mapped are dropped, since the queue entry was already
        /// removed.
        /// </summary>
        private void ResolvePendingStreamEvents(IEnumerable<IDevice> addedDevices)
        {
            foreach (var device in addedDevices)
            {
                if(_unidentifiedEvents.TryRemove(device.EntityId, out var pendingEvents))
                {
                    foreach (var e in pendingEvents)
                    {
                    ErrorContext? errorContext = GetErrorContext(device, e.InputStreamIndex);
                    if (errorContext != null)
                    {
                        GetCounterState(device.EntityId).InputStreamCountersChanged(e.InputStreamIndex, errorContext.Value, e.Counters);
                    }
                }
                }
            }
        }
        /// <summary>
        /// Handlers are attached before the adapters start, so events raised as soon as they start
        /// are handled.
        /// </summary>
        public void StartListening()
        {
            _inputStreamCountersAdapter.EventReceived += InputStreamCountersEventReceived;
            _entityCountersAdapter.EventReceived += EntityCountersEventReceived;

            SafeAdapterStarter.StartListeningAndReportException(_inputStreamCountersAdapter);
            SafeAdapterStarter.StartListeningAndReportException(_entityCountersAdapter);
        }

        /// <summary>
        /// Adapters are stopped before their handlers are detached and the state is cleared, which
        /// leaves the service empty for a later StartListening.
        /// </summary>
        public void StopListening()
        {
            _inputStreamCountersAdapter.StopListening();
            _entityCountersAdapter.StopListening();
            _inputStreamCountersAdapter.EventReceived -= InputStreamCountersEventReceived;
            _entityCountersAdapter.EventReceived -= EntityCountersEventReceived;
            _entitiesCounterState.Clear();
            _entitiesWithError.Clear();
            _unidentifiedEvents.Clear();
        }
        private ErrorContext? GetErrorContext(EntityId entityId, ushort inputStreamIndex)
        {
            var device = _devicesService.GetDevice(entityId, true);
            return GetErrorContext(device, inputStreamIndex);
        }

        /// <summary>
        /// Maps the stream's AVB interface: 0 gives PrimaryInterface and 1 gives
        /// SecondaryInterface. Any other value, a missing device or a missing stream gives null.
        /// </summary>
        private static ErrorContext? GetErrorContext(IDevice? device, ushort inputStreamIndex)
        {
            var avbNetworkInterface = device?.GetInputStream(inputStreamIndex)?.AvbInterface;
            if (avbNetworkInterface.HasValue)
            {
                switch (avbNetworkInterface.Value)
                {
                    case 0: return ErrorContext.PrimaryInterface;
                    case 1: return ErrorContext.SecondaryInterface;
                    default: return null;
                }
            }
            else
            {
                return null;
            }
        }

        private record PendingStreamEventData(ushort InputStreamIndex, Dictionary<InputStreamCountersType, uint> Counters);
        private readonly record struct ErrorTypeAndContext(ErrorType Type, ErrorContext Context);

        /// <summary>
        /// The post-increment gives both counters the same value in one call, for example 1 and 1,
        /// then 2 and 2 on the next call. The values are fed through the normal entity event path.
        /// </summary>
        void IErrorCountersServiceTestHelper.EmitMockDeviceErrors(EntityId entityId)
        {
            ulong eId = entityId.Value;
            Dictionary<EntityCountersType, ulong> errors = new Dictionary<EntityCountersType, ulong>
            { { EntityCountersType.NumStreams, _lastDebugErrorCounter },
                { EntityCountersType.NumRedundantStreams, _lastDebugErrorCounter++ } };
            EntityCountersEventReceived(this, new EntityCountersReceivedEventArgs(eId, errors));
        }
        /// <summary>
        /// All four stream counters get the current value before it advances. The event takes the
        /// regular path, so an unknown stream is queued like a real one.
        /// </summary>
        void IErrorCountersServiceTestHelper.EmitMockConnectionErrors(ListenerStreamId streamId)
        {
            InputStreamCountersEventReceived(this, new InputStreamCountersReceivedEventArgs(streamId.EntityId.Value, (ushort)streamId.StreamIndex, new Dictionary<InputStreamCountersType, uint> {
                { InputStreamCountersType.LostFrames, _lastDebugStreamErrorsCounter },
                { InputStreamCountersType.LateFrames, _lastDebugStreamErrorsCounter },
                { InputStreamCountersType.NoFrames, _lastDebugStreamErrorsCounter },
                { InputStreamCountersType.MissedFrames, _lastDebugStreamErrorsCounter++ } // reuse field for counter incrementing
            }));
        }

    }
}
