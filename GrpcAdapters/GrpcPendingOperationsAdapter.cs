using Communication.Interfaces;
using Communication.Interfaces.PendingOperations;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the pending operations of the entities; it can also ask the service to
    /// simulate them.
    /// </summary>
    public class GrpcPendingOperationsAdapter :
        GrpcBaseAdapter<CoreProtos.PendingOperationStateEvent,
            PendingOperationReceivedEventArgs>, IPendingOperationsAdapter, IChannelChangableAdapter
    {
        private CoreProtos.Controller.ControllerClient _client;

        public GrpcPendingOperationsAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.Controller.ControllerClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            AssertNotRunning();
            _client = new CoreProtos.Controller.ControllerClient(channel);
        }

        public Task SimulatePendingOperations(bool isPending)
        {
            return SafeClientCall(() => _client.SimulatePendingOperationsAsync(new CoreProtos.SimulatePendingOperationsRequest
            {
                IsPending = isPending
            }).ResponseAsync);
        }

        protected override AsyncServerStreamingCall<CoreProtos.PendingOperationStateEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObservePendingOperations(new CoreProtos.PendingOperationsSubscription(), cancellationToken: token);
        }

        /// <summary>
        /// Each event holds every entity that has an operation pending; an empty map means none.
        /// </summary>
        protected override void HandleEvent(CoreProtos.PendingOperationStateEvent currentEvent)
        {
            OnEventReceived(new PendingOperationReceivedEventArgs(currentEvent.PendingOperationsMap.Keys.ToList()));
        }
    }
}
