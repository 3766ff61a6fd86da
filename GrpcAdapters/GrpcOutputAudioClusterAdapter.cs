/*
 * Sends output audio cluster names for a set of entities to the service and streams name updates
 * back as AudioClusterNameUpdatedReceivedEventArgs. SetChannel calls AssertNotRunning before
 * replacing the client, so the field changes only after that check. Both the outgoing call and the
 * event stream use whichever client is current when they run.
 */
using Communication.Interfaces;
using Communication.Interfaces.AudioCluster;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the output audio cluster names of the entities.
    /// </summary>
    public class GrpcOutputAudioClusterAdapter :
        GrpcBaseAdapter<CoreProtos.AudioClusterNameUpdated,
            AudioClusterNameUpdatedReceivedEventArgs>, IOutputAudioClusterAdapter, IChannelChangableAdapter
    {
        private CoreProtos.AudioClusters.AudioClustersClient _client;

        public GrpcOutputAudioClusterAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.AudioClusters.AudioClustersClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            AssertNotRunning();
            _client = new CoreProtos.AudioClusters.AudioClustersClient(channel);
        }

        public Task SetAudioClusterName(IEnumerable<ulong> entityIdList, ushort audioClusterIndex, string name)
        {
            // The request is built inside the lambda, so entityIdList is enumerated only when
            // SafeClientCall invokes it. An empty sequence gives a request with no entity ids.
            return SafeClientCall(() =>
            {
                var request = new CoreProtos.SetAudioClusterNameRequest
                {
                    ClusterIndex = audioClusterIndex,
                    Name = name
                };
                request.EntityIdList.AddRange(entityIdList);
                // The returned task completes with the service's reply to this single unary call.
                return _client.SetAudioOutputClusterNameAsync(request).ResponseAsync;
            });
        }

        protected override AsyncServerStreamingCall<CoreProtos.AudioClusterNameUpdated> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveAudioOutputClusterNames(new CoreProtos.AudioClusterNameSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.AudioClusterNameUpdated currentEvent)
        {
            // The cluster index is narrowed to ushort unchecked, so 65536 becomes 0.
            OnEventReceived(new AudioClusterNameUpdatedReceivedEventArgs(currentEvent.EntityId,
                (ushort)currentEvent.ClusterIndex,
                currentEvent.Name));
        }
    }
}
