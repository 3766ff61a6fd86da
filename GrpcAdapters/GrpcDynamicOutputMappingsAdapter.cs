/*
 * Wraps the dynamic mappings gRPC client for output mappings. One call sends the full mapping list
 * of one entity, and the observed stream turns each changed-mappings event into DTO-based event
 * arguments. SetChannel swaps the client, so later calls and streams use the channel set last.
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
    /// gRPC adapter for the dynamic output mappings (output cluster to stream channel) of the
    /// entities.
    /// </summary>
    public class GrpcDynamicOutputMappingsAdapter :
        GrpcBaseAdapter<CoreProtos.DynamicMappingsChangedEvent,
            DynamicOutputMappingsReceivedEventArgs>, IDynamicOutputMappingsAdapter, IChannelChangableAdapter
    {
        private CoreProtos.DynamicMappings.DynamicMappingsClient _client;

        public GrpcDynamicOutputMappingsAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.DynamicMappings.DynamicMappingsClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // Checked before the client is replaced, so the swap is meant only while the adapter
            // is stopped.
            AssertNotRunning();
            _client = new CoreProtos.DynamicMappings.DynamicMappingsClient(channel);
        }

        /// <summary>
        /// Replaces the output mappings of one entity.
        /// </summary>
        public Task SetMappings(ulong entityId, IEnumerable<DynamicMappingsDto> mappings)
        {
            return SafeClientCall(() =>
            {
                var request = new CoreProtos.SetDynamicMappingRequest { EntityId = entityId };
                // Each DTO is copied field by field into a ChannelMapping; an empty sequence sends
                // a request for the entity with no mappings.
                request.Mappings.AddRange(mappings.Select(m => new CoreProtos.ChannelMapping
                {
                    StreamIndex = m.StreamIndex,
                    StreamChannel = m.StreamChannel,
                    ClusterIndex = m.ClusterIndex
                }));
                return _client.SetDynamicOutputMappingAsync(request).ResponseAsync;
            });
        }

        protected override AsyncServerStreamingCall<CoreProtos.DynamicMappingsChangedEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveDynamicOutputMappings(new CoreProtos.DynamicMappingsSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.DynamicMappingsChangedEvent currentEvent)
        {
            // Same conversion as the input adapter: every ChannelMapping becomes a
            // DynamicMappingsDto, and ToList yields a finished list for the handlers.
            OnEventReceived(new DynamicOutputMappingsReceivedEventArgs(currentEvent.EntityId,
                currentEvent.Mappings.Select(m => new DynamicMappingsDto(m.StreamIndex, m.StreamChannel, m.ClusterIndex)).ToList()));
        }
    }
}
