/*
 * Declares the operations that rebind an adapter to a new gRPC channel and start or stop its
 * listening.
 */
using Grpc.Net.Client;

namespace GrpcAdapters
{
    public interface IChannelChangableAdapter
    {
        public void SetChannel(GrpcChannel channel);
        public Task StartListening();
        public void StopListening();
    }
}
