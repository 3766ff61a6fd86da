using Grpc.Core;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// A service that GrpcServer and GrpcOfflineServer host: its definition is added to the server,
    /// Stop ends its observer streams, HasAnyObserver tells whether a client still listens.
    /// </summary>
    public interface IGrpcService
    {
        ServerServiceDefinition ServerServiceDefinition { get; }

        void Stop();

        bool HasAnyObserver();
    }
}
