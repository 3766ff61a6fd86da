using System;
using System.Threading.Tasks;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Starts and stops the gRPC servers that serve offline controllers.
    /// </summary>
    public interface IOfflineServersManager
    {
        void StartServerForEntity(UInt64 entityId);

        Task StopAllAsync();

        Task StopForEntity(UInt64 entityId);

        void StopInactiveServers(int minInactiveSeconds);
    }
}
