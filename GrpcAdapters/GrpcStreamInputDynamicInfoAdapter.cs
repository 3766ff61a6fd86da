/*
 * Relays input-stream dynamic info updates from the server stream as
 * InputStreamDynamicInfoUpdateReceivedEventArgs. CreateEventStream opens
 * ObserveInputStreamsDynamicInfo with an empty subscription and the given token. HandleEvent
 * copies each update's entity id, index, accumulated MSRP latency and over-latency flag into the
 * event. The generated client is the only state and is replaced only through SetChannel.
 */
using Communication.Interfaces;
using Communication.Interfaces.StreamDynamicInfo;
using Grpc.Core;
using Grpc.Net.Client;
using static ElleLio.GRPC.StreamsInfo;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// Адаптер gRPC для событий динамических данных входных потоков CALVETRO устройств.
    /// </summary>
    public class GrpcStreamInputDynamicInfoAdapter :
        GrpcBaseAdapter<CoreProtos.StreamInputDynamicInfoUpdate,
            InputStreamDynamicInfoUpdateReceivedEventArgs>, IStreamInputDynamicInfoAdapter, IChannelChangableAdapter
    {
        private StreamsInfoClient _client;

        public GrpcStreamInputDynamicInfoAdapter(GrpcChannel channel)
        {
            _client = new StreamsInfoClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // The client is swapped only after AssertNotRunning has run, and only streams opened
            // afterwards use the new channel.
            AssertNotRunning();
            _client = new StreamsInfoClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.StreamInputDynamicInfoUpdate> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveInputStreamsDynamicInfo(new CoreProtos.StreamInputDynamicInfoSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.StreamInputDynamicInfoUpdate currentEvent)
        {
            // StreamIndex is narrowed to ushort, while the latency and the flag pass through
            // unchanged.
            OnEventReceived(new InputStreamDynamicInfoUpdateReceivedEventArgs(currentEvent.EntityId,
                (ushort)currentEvent.StreamIndex,
                currentEvent.MsrpAccumulatedLatency,
                currentEvent.IsMsrpOverLatency));
        }
    }
}
