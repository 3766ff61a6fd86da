/*
 * Streams AVDECC counter updates to gRPC subscribers over two independent server-streaming calls,
 * one for per-entity counters and one for per-input-stream counters. The constructor hooks the
 * datastore's change events. Each handler turns the event args into a gRPC message, keeping only
 * counter types that map to a gRPC key, and hands it to the matching Publisher for its registered
 * observers. A new subscriber is first registered with its publisher and then posted a snapshot
 * built from the datastore's current values. Stop detaches from the datastore and stops both
 * publishers.
 */
using Grpc.Core;
using ElleLio.GRPC;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ControllerGrpc.grpc
{
    public class CountersService : Counters.CountersBase, IGrpcService
    {
        private readonly NLog.Logger _logger;
        private readonly IAvdeccCountersDataStore _countersDataStore;
        private readonly Publisher<InputStreamCountersChangedEvent> _inputStreamPublisher;
        private readonly Publisher<EntityCountersChangedEvent> _entityPublisher;
        public ServerServiceDefinition ServerServiceDefinition => Counters.BindService(this);
        /// <summary>
        /// Input stream counter types that are never forwarded. A change touching only these raises
        /// no event, and they are removed before mapping, so they reach neither live updates nor
        /// the initial snapshot.
        /// </summary>
        private readonly HashSet<StreamInputCountersType> _ignoredStreamInputCountersType = new HashSet<StreamInputCountersType>
        {
            StreamInputCountersType.Experimental,
            StreamInputCountersType.StreamStart,
            StreamInputCountersType.StreamStop,
            StreamInputCountersType.MediaLocked,
            StreamInputCountersType.MediaUnlocked,
            StreamInputCountersType.FramesRx
        };

        public CountersService(IAvdeccCountersDataStore countersDataStore, string loggerSuffix = "")
        {
            // The logger name is the full type name plus the suffix, and the same suffix tags both
            // publisher names, so several instances can be told apart in logs.
            _logger = NLog.LogManager.GetLogger(GetType().FullName + loggerSuffix);
            _countersDataStore = countersDataStore;
            _inputStreamPublisher = new Publisher<InputStreamCountersChangedEvent>("inputStreamCounters publisher" + loggerSuffix);
            _entityPublisher = new Publisher<EntityCountersChangedEvent>("entityCounters publisher" + loggerSuffix);

            // Both handlers stay attached until Stop, and until then the datastore's events keep a
            // reference to this service.
            _countersDataStore.InputStreamCountersChanged += OnInputStreamCountersChanged;
            _countersDataStore.EntityCountersChanged += OnEntityStreamCountersChanged;
        }

        public override Task ObserveInputStreamCounters(InputStreamCountersSubscription request, IServerStreamWriter<InputStreamCountersChangedEvent> responseStream, ServerCallContext context)
        {
            var ctx = new ObserverContext<InputStreamCountersChangedEvent>(responseStream, context);
            // The observer is registered before the snapshot is posted, so a change raised while
            // the snapshot is being built can still reach it through NotifyObservers. The
            // publisher's task is returned so the gRPC call stays open while that task runs.
            var task = _inputStreamPublisher.AddObserver(ctx);
            PostInitialObserveInputStreamCounters(ctx);
            return task;
        }

        private void OnInputStreamCountersChanged(object sender, InputStreamCountersChangedEventArgs e)
        {
            // Skips the whole event when every changed type is in the ignored set or the list is
            // empty. For example, a change of only FramesRx and StreamStart publishes nothing,
            // while FramesRx plus SeqNumMismatch goes on to be built.
            if(e.ChangedCounters.Any(counterType => !_ignoredStreamInputCountersType.Contains(counterType)))
            {
                var evt = BuildInputStreamCountersEvent(e);
                // The build yields null when no counter in e.Counters maps to a key, so an event
                // with no values is never published.
                if (evt != null)
                {
                    _inputStreamPublisher.NotifyObservers(evt!);
                }
            }
        }

        public override Task ObserveEntityCounters(EntityCountersSubscription request, IServerStreamWriter<EntityCountersChangedEvent> responseStream, ServerCallContext context)
        {
            var ctx = new ObserverContext<EntityCountersChangedEvent>(responseStream, context);
            var task = _entityPublisher.AddObserver(ctx);
            PostInitialObserveEntityCounters(ctx);
            return task;
        }

        /// <summary>
        /// Unlike the input stream handler, no type filter runs here, and unmapped types are only
        /// dropped inside FillValues.
        /// </summary>
        private void OnEntityStreamCountersChanged(object? sender, EntityCountersChangedEventArgs e)
        {
            var evt = BuildEntityCountersEvent(e);
            if(evt != null)
            {
                _entityPublisher.NotifyObservers(evt);
            }
        }

        /// <summary>
        /// Returns null when none of the counters maps to an EntityCounterKey, for example when the
        /// dictionary is empty.
        /// </summary>
        private EntityCountersChangedEvent? BuildEntityCountersEvent(EntityCountersChangedEventArgs e)
        {
            EntityCountersChangedEvent ret = new()
            {
                EntityId = e.EntityId,
            };
            if(FillValues(ret, e.Counters))
                return ret;
            return null;
        }

        private InputStreamCountersChangedEvent? BuildInputStreamCountersEvent(InputStreamCountersChangedEventArgs e)
        {
            InputStreamCountersChangedEvent ret = new()
            {
                EntityId = e.EntityId,
                StreamIndex = e.StreamIndex,
            };
            if(FillValues(ret, e.Counters))
                return ret;
            return null;
        }

        /// <summary>
        /// Copies each counter that mapType knows into the event. A type without a key makes
        /// mapType throw ArgumentOutOfRangeException, which is logged as a warning and skipped so
        /// the remaining counters are still added. Returns true only if CounterValues is non-empty
        /// afterwards.
        /// </summary>
        private bool FillValues(EntityCountersChangedEvent eventObj, Dictionary<EntityCountersType, UInt64> counters)
        {
            foreach (var (type, value) in counters)
            {
                try
                {
                    eventObj.CounterValues.Add(new EntityCounterValue{ Key = mapType(type), Value = value });
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    _logger.Warn(ex);
                    continue;
                }
            }
            return eventObj.CounterValues.Count > 0;
        }

        private bool FillValues(InputStreamCountersChangedEvent eventObj, Dictionary<StreamInputCountersType, UInt32> counters)
        {
            // Ignored types are filtered out before mapping. None of them is among mapType's
            // cases, so without this filter each would throw and be logged as a warning.
            foreach (var (type, value) in counters.Where(kvp => !_ignoredStreamInputCountersType.Contains(kvp.Key)))
            {
                try
                {
                    eventObj.CounterValues.Add(new InputStreamCounterValue{ Key = mapType(type), Value = value });
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    _logger.Warn(ex);
                    continue;
                }
            }
            return eventObj.CounterValues.Count > 0;
        }

        /// <summary>
        /// Posts one event per entity whose current counters have at least one mappable value,
        /// passing ctx with each event to Publish rather than using NotifyObservers.
        /// </summary>
        private void PostInitialObserveEntityCounters(ObserverContext<EntityCountersChangedEvent> ctx) {
            foreach(var entityId in _countersDataStore.GetEntityIds()) {
                EntityCountersChangedEvent evt = new() {
                    EntityId = entityId,
                };
                if(FillValues(evt, _countersDataStore.GetEntityCounters(entityId)))
                    _entityPublisher.Publish(new PublishEvent<EntityCountersChangedEvent>(ctx, evt));
            }
        }

        private void PostInitialObserveInputStreamCounters(ObserverContext<InputStreamCountersChangedEvent> ctx) {
            foreach(var entityId in _countersDataStore.GetEntityIds()) {
                // An entity can have several input streams, and one event goes out per stream
                // index.
                foreach(var (streamIndex, countersDict) in _countersDataStore.GetInputStreamCountersForEntity(entityId)) {
                    InputStreamCountersChangedEvent evt = new() {
                        EntityId = entityId,
                        StreamIndex = streamIndex,
                    };
                    if(FillValues(evt, countersDict))
                        _inputStreamPublisher.Publish(new PublishEvent<InputStreamCountersChangedEvent>(ctx, evt));
                }
            }
        }

        /// <summary>
        /// Only five input stream types have a key, and every other value falls through to the
        /// throw that FillValues catches.
        /// </summary>
        private InputStreamCounterKey mapType(StreamInputCountersType type)
        {
            switch (type)
            {
                case StreamInputCountersType.StreamInterrupted: return InputStreamCounterKey.StreamInterrupted;
                case StreamInputCountersType.SeqNumMismatch: return InputStreamCounterKey.SeqNumMismatch;
                case StreamInputCountersType.UnsupportedFormat: return InputStreamCounterKey.UnsupportedFormat;
                case StreamInputCountersType.LateTimestamp: return InputStreamCounterKey.LateTimestamp;
                case StreamInputCountersType.EarlyTimestamp: return InputStreamCounterKey.EarlyTimestamp;
            }
            throw new ArgumentOutOfRangeException(nameof(type), $"Unknown type {type} to map");
        }
        private EntityCounterKey mapType(EntityCountersType type)
        {
            switch (type)
            {
                case EntityCountersType.AecpTimeout: return EntityCounterKey.AecpTimeout;
                case EntityCountersType.AecpRetry: return EntityCounterKey.AecpRetry;
            }
            throw new ArgumentOutOfRangeException(nameof(type), $"Unknown type {type} to map");
        }

        public void Stop()
        {
            // Each event is detached before its publisher is stopped, so a datastore change
            // arriving during shutdown is not handed to a stopped publisher.
            _countersDataStore.InputStreamCountersChanged -= OnInputStreamCountersChanged;
            _inputStreamPublisher.Stop();
            _countersDataStore.EntityCountersChanged -= OnEntityStreamCountersChanged;
            _entityPublisher.Stop();
        }

        public bool HasAnyObserver()
        {
            // True while either publisher has at least one observer, computed by summing both
            // observer counts.
            return _inputStreamPublisher.NumberOfObservers + _entityPublisher.NumberOfObservers > 0;
        }
    }
}
