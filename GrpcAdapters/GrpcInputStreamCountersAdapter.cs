/*
 * Observes input stream counter changes over the counters gRPC client. Each event is reported as
 * the entity id, stream index and the counter values the UI knows, keyed by its own counter type.
 * SetChannel swaps the client while the adapter is stopped.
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
    /// gRPC adapter for the error counters of the input streams.
    /// </summary>
    public class GrpcInputStreamCountersAdapter :
        GrpcBaseAdapter<CoreProtos.InputStreamCountersChangedEvent,
            InputStreamCountersReceivedEventArgs>, IInputStreamCountersAdapter, IChannelChangableAdapter
    {
        private CoreProtos.Counters.CountersClient _client;

        public GrpcInputStreamCountersAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.Counters.CountersClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // Checked before the client is replaced, so the swap is meant for a stopped adapter.
            AssertNotRunning();
            _client = new CoreProtos.Counters.CountersClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.InputStreamCountersChangedEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveInputStreamCounters(new CoreProtos.InputStreamCountersSubscription(), cancellationToken: token);
        }

        /// <summary>
        /// Counter keys with no DTO counterpart are left out. The stream index is narrowed to
        /// ushort unchecked.
        /// </summary>
        protected override void HandleEvent(CoreProtos.InputStreamCountersChangedEvent currentEvent)
        {
            var counters = new Dictionary<InputStreamCountersType, uint>();
            foreach (var counter in currentEvent.CounterValues)
            {
                // Example: StreamInterrupted 2 and LateTimestamp 7 give {MediaLocked: 2,
                // LateTimestamp: 7}; an unlisted key maps to null and is skipped.
                if (MapKey(counter.Key) is InputStreamCountersType type)
                    counters[type] = counter.Value;
            }
            // With the unchecked cast, a stream index of 70000 arrives as 4464 (70000 − 65536).
            OnEventReceived(new InputStreamCountersReceivedEventArgs(currentEvent.EntityId, (ushort)currentEvent.StreamIndex, counters));
        }

        private static InputStreamCountersType? MapKey(CoreProtos.InputStreamCounterKey key)
        {
            // Five keys are mapped, each to a distinct type, so no entry is overwritten;
            // StreamInterrupted is reported as MediaLocked, the others under their own names.
            return key switch
            {
                CoreProtos.InputStreamCounterKey.StreamInterrupted => InputStreamCountersType.MediaLocked,
                CoreProtos.InputStreamCounterKey.SeqNumMismatch => InputStreamCountersType.SeqNumMismatch,
                CoreProtos.InputStreamCounterKey.UnsupportedFormat => InputStreamCountersType.UnsupportedFormat,
                CoreProtos.InputStreamCounterKey.LateTimestamp => InputStreamCountersType.LateTimestamp,
                CoreProtos.InputStreamCounterKey.EarlyTimestamp => InputStreamCountersType.EarlyTimestamp,
                _ => null,
            };
        }
    }
}
