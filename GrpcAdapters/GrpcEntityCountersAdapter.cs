/*
 * Observes entity counter changes over the counters gRPC client and turns each event into a
 * dictionary of the counter values the UI knows, keyed by its own counter type. SetChannel swaps
 * the client while the adapter is stopped.
 */
using Communication.Dto.Counters;
using Communication.Interfaces;
using Communication.Interfaces.Counters;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the error counters of the entities.
    /// </summary>
    public class GrpcEntityCountersAdapter :
        GrpcBaseAdapter<CoreProtos.EntityCountersChangedEvent,
            EntityCountersReceivedEventArgs>, IEntityCountersAdapter, IChannelChangableAdapter
    {
        private CoreProtos.Counters.CountersClient _client;

        public GrpcEntityCountersAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.Counters.CountersClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            AssertNotRunning();
            // Checked first, so the client is only replaced on a stopped adapter.
            _client = new CoreProtos.Counters.CountersClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.EntityCountersChangedEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveEntityCounters(new CoreProtos.EntityCountersSubscription(), cancellationToken: token);
        }

        /// <summary>
        /// Counter keys with no DTO counterpart are left out.
        /// </summary>
        protected override void HandleEvent(CoreProtos.EntityCountersChangedEvent currentEvent)
        {
            var counters = new Dictionary<EntityCountersType, ulong>();
            foreach (var counter in currentEvent.CounterValues)
            {
                // Example: an event with AecpTimeout 3, AecpRetry 5 and an unlisted key gives
                // {AecpTimeout: 3, AecpUnexpectedResponse: 5}; the unlisted key maps to null and
                // is skipped.
                if (MapKey(counter.Key) is EntityCountersType type)
                    counters[type] = counter.Value;
            }
            OnEventReceived(new EntityCountersReceivedEventArgs(currentEvent.EntityId, counters));
        }

        private static EntityCountersType? MapKey(CoreProtos.EntityCounterKey key)
        {
            // Only two service keys are mapped, each to a distinct type, so no dictionary entry is
            // overwritten; AecpRetry is reported as AecpUnexpectedResponse.
            return key switch
            {
                CoreProtos.EntityCounterKey.AecpTimeout => EntityCountersType.AecpTimeout,
                CoreProtos.EntityCounterKey.AecpRetry => EntityCountersType.AecpUnexpectedResponse,
                _ => null,
            };
        }
    }
}
