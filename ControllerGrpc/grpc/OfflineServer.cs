using ControllerServiceModel;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// An offline endpoint: the port its gRPC server listens on and the offline controller it serves.
    /// </summary>
    public record OfflineServer(int Port, IControllerAgregator Controller);
}
