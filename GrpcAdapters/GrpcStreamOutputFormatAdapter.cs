/*
 * Relays output-stream format updates as StreamFormatUpdateReceivedEventArgs, the same args type
 * the input format adapter uses, so only the raising adapter tells input from output.
 * CreateEventStream opens ObserveOutputStreamsFormat with an empty subscription and the caller's
 * token. HandleEvent forwards the entity id, the narrowed index and the format.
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
    /// Адаптер gRPC для событий изменения выходных форматов CALVETRO устройств.
    /// </summary>
    public class GrpcStreamOutputFormatAdapter : GrpcBaseAdapter<CoreProtos.StreamFormatUpdate, StreamFormatUpdateReceivedEventArgs>,
        IStreamOutputFormatAdapter, IChannelChangableAdapter
    {
        private StreamsInfoClient _client;

        /// <summary>
        /// Builds a channel from the address, then reuses the channel constructor.
        /// </summary>
        public GrpcStreamOutputFormatAdapter(String address) : this(GrpcChannel.ForAddress(address))
        {}

        public GrpcStreamOutputFormatAdapter(GrpcChannel channel)
        {
            _client = new StreamsInfoClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // The client is swapped only after AssertNotRunning has run.
            AssertNotRunning();
            _client = new StreamsInfoClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.StreamFormatUpdate> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveOutputStreamsFormat(new CoreProtos.StreamInfoFormatSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.StreamFormatUpdate currentEvent)
        {
            OnEventReceived(new StreamFormatUpdateReceivedEventArgs(currentEvent.EntityId,
                (ushort)currentEvent.StreamIndex,
                currentEvent.Format));
        }
    }
}
