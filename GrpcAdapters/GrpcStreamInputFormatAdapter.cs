/*
 * Relays input-stream format updates as StreamFormatUpdateReceivedEventArgs. CreateEventStream
 * opens ObserveInputStreamsFormat with an empty subscription and the caller's token. HandleEvent
 * passes each update's entity id, index and format on. SetChannel replaces the single client field
 * that CreateEventStream reads.
 */
using Communication.Interfaces;
using Communication.Interfaces.StreamFormat;
using Communication.Interfaces.StreamName;
using Grpc.Core;
using Grpc.Net.Client;
using static ElleLio.GRPC.StreamsInfo;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// Адаптер gRPC для изменения входных форматов CALVETRO устройств.
    /// </summary>
    public class GrpcStreamInputFormatAdapter : GrpcBaseAdapter<CoreProtos.StreamFormatUpdate, StreamFormatUpdateReceivedEventArgs>,
        IStreamInputFormatAdapter, IChannelChangableAdapter
    {
        private StreamsInfoClient _client;

        /// <summary>
        /// Creates its own channel from the address and delegates to the channel constructor.
        /// </summary>
        public GrpcStreamInputFormatAdapter(String address) : this(GrpcChannel.ForAddress(address)) 
        {}

        public GrpcStreamInputFormatAdapter(GrpcChannel channel)
        {
            _client = new StreamsInfoClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // The client is replaced only after AssertNotRunning has run, so a stream opened
            // earlier keeps the old client.
            AssertNotRunning();
            _client = new StreamsInfoClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.StreamFormatUpdate> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveInputStreamsFormat(new CoreProtos.StreamInfoFormatSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.StreamFormatUpdate currentEvent)
        {
            // The format is forwarded as received, and only StreamIndex is narrowed to ushort.
            OnEventReceived(new StreamFormatUpdateReceivedEventArgs(currentEvent.EntityId,
                (ushort)currentEvent.StreamIndex,
                currentEvent.Format));
        }
    }
}
