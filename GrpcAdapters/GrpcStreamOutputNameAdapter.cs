/*
 * Observes and writes output-stream names, mirroring the input name adapter but calling
 * ObserveOutputStreamsName and SetOutputStreamName. Updates arrive as StreamNameReceivedEventArgs,
 * the same type used for inputs, so subscribers tell them apart by which adapter raised them. The
 * single client serves both the stream and the unary call, and SetChannel replaces it.
 */
using Communication.Interfaces;
using Communication.Interfaces.StreamName;
using Grpc.Core;
using Grpc.Net.Client;
using static ElleLio.GRPC.StreamsInfo;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// Адаптер gRPC для событий изменения выходных имен CALVETRO устройств.
    /// </summary>
    public class GrpcStreamOutputNameAdapter :
        GrpcBaseAdapter<CoreProtos.StreamNameUpdate,
            StreamNameReceivedEventArgs>, IStreamOutputNameAdapter, IChannelChangableAdapter
    {
        private StreamsInfoClient _client;

        public GrpcStreamOutputNameAdapter(String address) : this(GrpcChannel.ForAddress(address)) { }

        public GrpcStreamOutputNameAdapter(GrpcChannel channel)
        {
            _client = new StreamsInfoClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // The client is replaced only after AssertNotRunning has run. Renames issued
            // afterwards use the new channel.
            AssertNotRunning();
            _client = new StreamsInfoClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.StreamNameUpdate> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveOutputStreamsName(new CoreProtos.StreamInfoNameSubscription(), cancellationToken: token);
        }

        /// <summary>
        /// The RPC starts only when SafeClientCall invokes the lambda, which returns the response
        /// task. updateRedundant defaults to false and is copied into the request as given.
        /// </summary>
        public Task SetStreamName(ulong entityId, uint streamIndex, string name, bool updateRedundant = false)
        {
            return this.SafeClientCall(() => _client.SetOutputStreamNameAsync(new CoreProtos.SetStreamNameRequest
            {
                EntityId = entityId,
                StreamIndex = streamIndex,
                Name = name,
                UpdateRedundant = updateRedundant
            }).ResponseAsync);
        }

        protected override void HandleEvent(CoreProtos.StreamNameUpdate currentEvent)
        {
            // The name passes through unchanged. StreamIndex is narrowed to ushort, keeping the
            // low 16 bits in an unchecked context.
            OnEventReceived(new StreamNameReceivedEventArgs(currentEvent.EntityId,
                (ushort)currentEvent.StreamIndex,
                currentEvent.Name));
        }
    }
}
