/*
 * Relays output-stream signaling updates as StreamSignalingUpdateReceivedEventArgs.
 * CreateEventStream opens ObserveOutputStreamsSignaling with an empty subscription and the
 * caller's token. HandleEvent copies each update's indicator map into a new dictionary with ushort
 * keys.
 */
using Communication.Interfaces;
using Communication.Interfaces.StreamSignaling;
using Grpc.Core;
using Grpc.Net.Client;
using static ElleLio.GRPC.StreamsInfo;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// Адаптер gRPC для событий изменения выходных сигнальных данных CALVETRO устройств.
    /// </summary>
    public class GrpcStreamOutputSignalingInfoAdapter :
        GrpcBaseAdapter<CoreProtos.StreamOutputSignalingInfoUpdate,
            StreamSignalingUpdateReceivedEventArgs>, IOutputStreamSignalingAdapter, IChannelChangableAdapter
    {
        private StreamsInfoClient _client;

        public GrpcStreamOutputSignalingInfoAdapter(GrpcChannel channel)
        {
            _client = new StreamsInfoClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            AssertNotRunning();
            _client = new StreamsInfoClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.StreamOutputSignalingInfoUpdate> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveOutputStreamsSignaling(new CoreProtos.StreamOutputSignalingSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.StreamOutputSignalingInfoUpdate currentEvent)
        {
            // The map keys are narrowed to ushort. If two keys become equal after narrowing, such
            // as 1 and 65537 in an unchecked context, ToDictionary throws ArgumentException. An
            // empty map gives an empty dictionary.
            OnEventReceived(new StreamSignalingUpdateReceivedEventArgs(currentEvent.EntityId,
                (ushort)currentEvent.StreamIndex,
                currentEvent.SignalingIndicators.ToDictionary(kvp => (ushort)kvp.Key, kvp => kvp.Value)));
        }
    }
}
