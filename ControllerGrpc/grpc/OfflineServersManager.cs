/*
 * Creates, tracks and stops the gRPC servers that serve offline controllers, keyed by entity id or
 * by an offline controller's prog id. Each new server takes the next port from a base; e.g.
 * GrpcServer on port 5000 passes base 5001, so servers get 5001, 5002 and so on, and ports are not
 * reused after a stop. Stopping a server also removes its offline controller from the controller
 * manager. StopInactiveServers is the reaper for servers that have no observer left.
 */
using ControllerServiceModel;
using ControllerServiceModel.Exceptions;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Factory/Container for offline controller gRPC servers.
    /// </summary>
    /// <remarks>
    /// Offline gRPC servers are gRPC servers only serving data/events from an offline controller
    /// </remarks>
    public class OfflineServersManager : IOfflineServersManager
    {
        private readonly ConcurrentDictionary<UInt64, GrpcOfflineServer> _offlineGrpcServers = new();
        private readonly IControllerManager _controllerManager;
        private readonly string _grpcHost;
        private readonly int _baseGrpcPort;
        /// <summary>
        /// Counts ports handed out; only Interlocked touches it, so concurrent creations get
        /// distinct ports.
        /// </summary>
        private int _portsCount = 0;

        public OfflineServersManager(IControllerManager controllerManager, string grpcHost, int baseGrpcPort)
        {
            _controllerManager = controllerManager;
            _grpcHost = grpcHost;
            _baseGrpcPort = baseGrpcPort;
        }
        public void StartServerForEntity(UInt64 entityId)
        {
            if (_offlineGrpcServers.ContainsKey(entityId))
                return;

            var standbyController = _controllerManager.GetStandbyController(entityId);

            // With no standby controller for the entity, no server or port is taken.
            if (standbyController != null)
            {
                // Increment returns the new count, so the first call gives base + 1 - 1 = base.
                var port = _baseGrpcPort + Interlocked.Increment(ref _portsCount) - 1;
                var server = new GrpcOfflineServer(_grpcHost, port, standbyController);
                // TryAdd settles a race with another caller for the same entity; only the server
                // that was stored is started.
                if (_offlineGrpcServers.TryAdd(entityId, server))
                {
                    server.Start();
                }
            }
        }

        /// <summary>
        /// Creates an offline controller and serves it on the next port. The server is kept under
        /// the controller's prog id, which no entity id takes.
        /// </summary>
        public OfflineServer CreateOfflineServer()
        {
            var controller = _controllerManager.CreateOfflineController();
            var port = _baseGrpcPort + Interlocked.Increment(ref _portsCount) - 1;
            var server = new GrpcOfflineServer(_grpcHost, port, controller);
            try
            {
                // If Start throws IOException, the new controller is removed before rethrowing, so
                // no controller remains without a server.
                server.Start();
            }
            catch (System.IO.IOException ex)
            {
                _controllerManager.RemoveOfflineController(controller.GetProgId(0));
                throw new UnableStartOfflineEndpointException(_grpcHost, port, ex);
            }

            // Stored only after a successful start.
            _offlineGrpcServers.TryAdd(controller.GetProgId(0), server);
            return new OfflineServer(port, controller);
        }

        public async Task StopAllAsync()
        {
            // Servers are stopped one after another; enumerating the concurrent dictionary while
            // others change it does not throw.
            foreach(var server in _offlineGrpcServers.Values)
            {
                await StopServer(server);
            }

            _offlineGrpcServers.Clear();
        }

        public async Task StopForEntity(UInt64 entityId)
        {
            // Removing first means concurrent calls for one entity stop its server once.
            if(_offlineGrpcServers.TryRemove(entityId, out var server))
            {
                await StopServer(server);
            }
        }

        public void StopInactiveServers(int minInactiveSeconds)
        {
            foreach (var pairIdServer in _offlineGrpcServers)
            {
                var server = pairIdServer.Value;
                if (server.HasAnyObserver())
                    continue;

                // E.g. with minInactiveSeconds 30, an unobserved server created 10 s ago is kept
                // and one created 45 s ago is stopped.
                var timeSinceCreation = (DateTime.UtcNow - server.CreationTime).TotalSeconds;
                if (timeSinceCreation < minInactiveSeconds)
                    continue;

                // The stop is not awaited, so this returns before those servers finish shutting
                // down.
                if (_offlineGrpcServers.TryRemove(pairIdServer.Key, out _))
                    _ = StopServer(server);
            }
        }

        /// <summary>
        /// Stops the server, then drops its offline controller from the controller manager.
        /// </summary>
        private async Task StopServer(GrpcOfflineServer server)
        {
            // The server and its services stop before the controller they read from is removed.
            await server.Stop();
            _controllerManager.RemoveOfflineController(server.Controller.GetProgId(0));
        }
    }
}
