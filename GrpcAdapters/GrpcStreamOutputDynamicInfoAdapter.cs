/*
 * Relays output-stream dynamic info and sets stream presentation time. CreateEventStream opens
 * ObserveOutputStreamsDynamicInfo with an empty subscription. HandleEvent forwards entity id,
 * index and accumulated MSRP latency as OutputStreamDynamicInfoUpdateReceivedEventArgs; unlike the
 * input variant, no over-latency flag is carried. SetPresentationTime sends a unary request
 * through the same client, and SetChannel replaces that client for both paths.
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
    /// Адаптер gRPC для событий динамических данных выходных потоков CALVETRO устройств.
    /// </summary>
    public class GrpcStreamOutputDynamicInfoAdapter :
        GrpcBaseAdapter<CoreProtos.StreamOutputDynamicInfoUpdate,
            OutputStreamDynamicInfoUpdateReceivedEventArgs>, IStreamOutputDynamicInfoAdapter, IChannelChangableAdapter
    {
        private StreamsInfoClient _client;

        public GrpcStreamOutputDynamicInfoAdapter(GrpcChannel channel)
        {
            _client = new StreamsInfoClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // The client is replaced only after AssertNotRunning has run. This also redirects
            // later SetPresentationTime calls.
            AssertNotRunning();
            _client = new StreamsInfoClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.StreamOutputDynamicInfoUpdate> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveOutputStreamsDynamicInfo(new CoreProtos.StreamOutputDynamicInfoSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.StreamOutputDynamicInfoUpdate currentEvent)
        {
            // Only the accumulated latency is carried, and StreamIndex is narrowed to ushort.
            OnEventReceived(new OutputStreamDynamicInfoUpdateReceivedEventArgs(currentEvent.EntityId,
                (ushort)currentEvent.StreamIndex,
                currentEvent.MsrpAccumulatedLatency));
        }

        /// <summary>
        /// The ushort index is assigned to the request's StreamIndex by implicit conversion, so no
        /// value is lost. The call starts only when SafeClientCall runs the lambda, which returns
        /// the response task.
        /// </summary>
        public Task SetPresentationTime(ulong entityId, ushort index,  uint presentationTime)
        {
            return this.SafeClientCall(
                () => _client.SetStreamPresentationTimeAsync(new CoreProtos.SetPresentationTimeRequest 
                { 
                    EntityId = entityId,
                    StreamIndex = index,
                    PresentationTime = presentationTime 
                }
                ).ResponseAsync);
        }
    }
}
