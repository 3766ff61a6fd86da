using System.Threading.Channels;
using Grpc.Core;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// One subscriber of a server-streaming call: its response stream and call context. Events for
    /// it wait in its own queue, so writes to the stream never overlap and keep their order.
    /// </summary>
    public class ObserverContext<T>
    {
        public ObserverContext(IServerStreamWriter<T> responseStream, ServerCallContext context)
        {
            ResponseStream = responseStream;
            Context = context;
        }

        public IServerStreamWriter<T> ResponseStream { get; }

        public ServerCallContext Context { get; }

        internal Channel<T> Queue { get; } = System.Threading.Channels.Channel.CreateUnbounded<T>(new UnboundedChannelOptions { SingleReader = true });
    }
}
