/*
 * Keeps the latest AECP retry and timeout counters per entity and the latest stream input counters
 * per entity and stream, fed by controller callbacks for entities that pass
 * IsCalvetroTalkerOrListener. When such an entity comes online, its stores are reset and the
 * counters it already reports are replayed through the same change handlers. Each handler compares
 * incoming values with the stored ones, saves them, and raises InputStreamCountersChanged or
 * EntityCountersChanged only when something differs or is seen for the first time. Readers use the
 * Get methods, which hand back the stored dictionaries themselves rather than snapshots.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using NLog;
using Utils = ControllerServiceModel.Utils;


namespace DrasaZa
{
    public class TalvoToCountersDatastore : ControllerObserver, IAvdeccCountersDataStore
    {
        public override Logger Logger => LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Keyed by entity id, then stream index, then counter type. An entry exists from the
        /// entity's online callback until its offline callback.
        /// </summary>
        private readonly Dictionary<ulong, Dictionary<ushort, Dictionary<StreamInputCountersType, uint>>>
            _inputStreamCounters = new();

        /// <summary>
        /// These two types are still stored and reported in events. They are only left out of the
        /// debug log.
        /// </summary>
        private static readonly HashSet<StreamInputCountersType> _notPrintedCountersType = new HashSet<StreamInputCountersType>() { StreamInputCountersType.FRAMES_RX, StreamInputCountersType.UNSUPPORTED_FORMAT};
        private readonly Dictionary<ulong, Dictionary<EntityCountersType, ulong>> _entityCounters = new();

        public event EventHandler<InputStreamCountersChangedEventArgs>? InputStreamCountersChanged;
        public event EventHandler<EntityCountersChangedEventArgs>? EntityCountersChanged;

        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                // The dictionaries must exist before the replay below, because the Get methods
                // return detached empty dictionaries for unknown ids and updates written there
                // would be lost.
                _inputStreamCounters[GetEntityId(entity)] = new Dictionary<ushort, Dictionary<StreamInputCountersType, uint>>();
                _entityCounters[GetEntityId(entity)] =
                    new Dictionary<EntityCountersType, ulong>();
                
                // Because the stores were just emptied, every counter that maps to a type counts
                // as new, so subscribers receive the entity's full initial state.
                foreach (var (streamIndex, inputStream) in entity.getCurrentConfigurationNode().streamInputs)
                {
                    onStreamInputCountersChanged(controller, entity, streamIndex, inputStream.dynamicModel.counters);
                }
            
                onAecpTimeoutCounterChanged(controller, entity, entity.getAecpTimeoutCounter());
                onAecpRetryCounterChanged(controller, entity, entity.getAecpRetryCounter());
            }
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            _inputStreamCounters.Remove(GetEntityId(entity));
        }

        /// <summary>
        /// A type with no stored value counts as changed even when newValue is 0. For example,
        /// AECP_Retry reported as 0, then 0, then 5 raises the event on the first and third calls
        /// only.
        /// </summary>
        private void HandleUpdateOfEntityCounter(ulong entityId, EntityCountersType type, ulong newValue)
        {
            var changed = false;
            Logger.Debug($"Entity {Utils.EntityIdToHex(entityId)} counter {type} changed to {newValue}");
            // The returned dictionary is the stored one, so the assignment below updates the store
            // directly, provided onEntityOnline has registered the entity.
            var entityCounters = GetEntityCounters(entityId);
            if (!entityCounters.TryGetValue(type, out var oldValue))
            {
                changed = true;
                oldValue = 0;
            }

            if (newValue != oldValue)
            {
                changed = true;
            }

            entityCounters[type] = newValue;
            if (changed)
            {
                EntityCountersChanged?.Invoke(this,
                    new EntityCountersChangedEventArgs(entityId, entityCounters));
            }
        }

        public override void onAecpRetryCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                HandleUpdateOfEntityCounter(GetEntityId(entity), EntityCountersType.AECP_Retry, value);
            }
        }

        public override void onAecpTimeoutCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                HandleUpdateOfEntityCounter(GetEntityId(entity), EntityCountersType.AECP_Timeout, value);
            }
        }

        /// <summary>
        /// Only counter flags that MapStreamInputCountersType recognises are tracked. The event
        /// carries the stream's whole counter set plus the subset that changed in this call.
        /// </summary>
        public override void onStreamInputCountersChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputCounters counters)
        {
            if (!IsCalvetroTalkerOrListener(entity))
            {
                return;
            }

            var entityId = GetEntityId(entity);

            if (counters == null)
            {
                Logger.Warn($"Entity {entityId} does not have streamInputCounters");
                return;
            }


            var changedValues = new HashSet<StreamInputCountersType>();

            // For an entity with no stored entry, the counters are written into a detached
            // dictionary that is not kept, though the event below still reports them.
            var allInputStreamCounts = GetInputStreamCountersForEntity(entityId);

            //If stream was not counted
            if (!allInputStreamCounts.TryGetValue(streamIndex, out var streamCounts))
            {
                streamCounts = new Dictionary<StreamInputCountersType, uint>();
                allInputStreamCounts.Add(streamIndex, streamCounts);
                // streamCounts is empty at this point, so this set starts empty and is filled only
                // by the loop.
                changedValues = new HashSet<StreamInputCountersType>(streamCounts.Keys);
            }


            // Example: stored MEDIA_LOCKED=3, incoming MEDIA_LOCKED=3 and LATE_TIMESTAMP=1 gives
            // changedValues {LATE_TIMESTAMP} and stores LATE_TIMESTAMP=1.
            foreach (var kvp in counters)
            {
                var key = kvp.Key;
                var value = kvp.Value;

                var countersEventType = MapStreamInputCountersType(key);
                
                if (countersEventType != null)
                {
                    var countersType = countersEventType.Value;
                    // If type was not counted for the stream
                    // or count is different
                    if (!streamCounts.ContainsKey(countersType) ||
                        streamCounts[countersType] != value)
                    {
                        changedValues.Add(countersType);
                        streamCounts[countersType] = value;
                        
                        if (!_notPrintedCountersType.Contains(countersType))
                        {
                            Logger.Debug(
                                $"Entity {Utils.EntityIdToHex(entityId)} inputStream {streamIndex} counter {countersType} changed to {value}");
                        }
                    }
                }
            }

            // If every reported value matches what is stored, no event is raised.
            if (changedValues.Count > 0)
            {
                InputStreamCountersChanged?.Invoke(this,
                    new InputStreamCountersChangedEventArgs(entityId, streamIndex, streamCounts,
                        changedValues));
            }
        }

        /// <summary>
        /// Returns the live stored dictionary when present, so callers' changes affect the store.
        /// An unknown id yields a new empty dictionary each call.
        /// </summary>
        public Dictionary<ushort, Dictionary<StreamInputCountersType, uint>> GetInputStreamCountersForEntity(
            ulong entityId)
        {
            if (_inputStreamCounters.TryGetValue(entityId, out var counters))
            {
                return counters;
            }
            return new Dictionary<ushort, Dictionary<StreamInputCountersType, uint>>();
        }
        
        public Dictionary<EntityCountersType, ulong> GetEntityCounters(
            ulong entityId)
        {
            if (_entityCounters.TryGetValue(entityId, out var counters))
            {
                return counters;
            }
            return new Dictionary<EntityCountersType, ulong>();
        }

        /// <summary>
        /// This is the live key collection of the stream store, so enumerating it while an entity
        /// goes online or offline makes the enumerator throw.
        /// </summary>
        public IEnumerable<ulong> GetEntityIds()
        {
            return _inputStreamCounters.Keys;
        }

        /// <summary>
        /// Returns null for any flag without a case here, and the caller then skips that counter.
        /// </summary>
        private StreamInputCountersType? MapStreamInputCountersType(StreamInputCounterValidFlag flag)
        {
            switch (flag)
            {
                case StreamInputCounterValidFlag.MEDIA_LOCKED:
                    return StreamInputCountersType.MEDIA_LOCKED;
                case StreamInputCounterValidFlag.MEDIA_UNLOCKED:
                    return StreamInputCountersType.MEDIA_UNLOCKED;
                case StreamInputCounterValidFlag.STREAM_INTERRUPTED:
                    return StreamInputCountersType.STREAM_INTERRUPTED;
                case StreamInputCounterValidFlag.SEQ_NUM_MISMATCH:
                    return StreamInputCountersType.SEQ_NUM_MISMATCH;
                case StreamInputCounterValidFlag.UNSUPPORTED_FORMAT:
                    return StreamInputCountersType.UNSUPPORTED_FORMAT;
                case StreamInputCounterValidFlag.LATE_TIMESTAMP:
                    return StreamInputCountersType.LATE_TIMESTAMP;
                case StreamInputCounterValidFlag.EARLY_TIMESTAMP:
                    return StreamInputCountersType.EARLY_TIMESTAMP;
                case StreamInputCounterValidFlag.FRAMES_RX:
                    return StreamInputCountersType.FRAMES_RX;
                default:
                    return null;
            }
        }
    }
}
