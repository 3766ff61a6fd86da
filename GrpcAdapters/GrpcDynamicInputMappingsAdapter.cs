/*
 * Wraps the dynamic mappings gRPC client for input mappings. The add and remove calls each build
 * one request from entity ids and mappings, and the observed stream turns each changed-mappings
 * event into DTO-based event arguments. The client field is replaced by SetChannel, so the event
 * stream and later calls use whatever channel was set last.
 */
using Communication.Dto.DynamicMappings;
using Communication.Interfaces;
using Communication.Interfaces.DynamicMappings;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the dynamic input mappings (stream channel to input cluster) of the
    /// entities.
    /// </summary>
    public class GrpcDynamicInputMappingsAdapter :
        GrpcBaseAdapter<CoreProtos.DynamicMappingsChangedEvent,
            DynamicInputMappingsReceivedEventArgs>, IDynamicInputMappingsAdapter, IChannelChangableAdapter
    {
        /// <summary>
        /// Not readonly because SetChannel swaps it; CreateEventStream reads it each time a stream
        /// is opened.
        /// </summary>
        private CoreProtos.DynamicMappings.DynamicMappingsClient _client;

        public GrpcDynamicInputMappingsAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.DynamicMappings.DynamicMappingsClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // Checked before the client is replaced, so the swap is meant only for a stopped
            // adapter whose stream is not open on the old client.
            AssertNotRunning();
            _client = new CoreProtos.DynamicMappings.DynamicMappingsClient(channel);
        }

        /// <summary>
        /// Adds every mapping to every listed entity in one request.
        /// </summary>
        public Task AddMappings(IEnumerable<ulong> entityIdList, IEnumerable<DynamicMappingsDto> mappings)
        {
            return SafeClientCall(() =>
            {
                var request = new CoreProtos.AddDynamicMappingsRequest();
                // Both sequences are enumerated here, while the request is built, and empty
                // sequences produce a request with empty lists. Example: two entity ids and three
                // mappings give one request carrying all five items.
                request.EntityIdList.AddRange(entityIdList);
                request.Mappings.AddRange(mappings.Select(ToProto));
                return _client.AddDynamicInputMappingsAsync(request).ResponseAsync;
            });
        }

        public Task RemoveMappings(IEnumerable<ulong> entityIdList, IEnumerable<DynamicMappingsDto> mappings)
        {
            return SafeClientCall(() =>
            {
                var request = new CoreProtos.RemoveDynamicMappingsRequest();
                request.EntityIdList.AddRange(entityIdList);
                // Uses the same ToProto conversion as AddMappings, so both requests carry mappings
                // in identical form.
                request.Mappings.AddRange(mappings.Select(ToProto));
                return _client.RemoveDynamicInputMappingsAsync(request).ResponseAsync;
            });
        }

        protected override AsyncServerStreamingCall<CoreProtos.DynamicMappingsChangedEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveDynamicInputMappings(new CoreProtos.DynamicMappingsSubscription(), cancellationToken: token);
        }

        /// <summary>
        /// Each event holds the whole mapping list of one entity.
        /// </summary>
        protected override void HandleEvent(CoreProtos.DynamicMappingsChangedEvent currentEvent)
        {
            // ToList materializes the converted mappings, so handlers receive a finished list
            // rather than a lazy query over the protobuf field.
            OnEventReceived(new DynamicInputMappingsReceivedEventArgs(currentEvent.EntityId,
                currentEvent.Mappings.Select(m => new DynamicMappingsDto(m.StreamIndex, m.StreamChannel, m.ClusterIndex)).ToList()));
        }

        private static CoreProtos.ChannelMapping ToProto(DynamicMappingsDto mapping)
        {
            return new CoreProtos.ChannelMapping
            {
                StreamIndex = mapping.StreamIndex,
                StreamChannel = mapping.StreamChannel,
                ClusterIndex = mapping.ClusterIndex
            };
        }
    }
}
