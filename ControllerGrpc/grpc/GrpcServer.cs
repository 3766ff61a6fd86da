using ControllerServiceModel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ControllerGrpc.grpc
{
    using NLog;

    using Grpc.Core;

    /// <summary>
    /// Represents a gRPC server enabling communication with some client
    /// </summary>
    public class GrpcServer
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly Server _grpcServer;
        private readonly OfflineServersManager _offlineServersManager;

        public OfflineServersManager OfflineServersManager => _offlineServersManager;

        private readonly List<IGrpcService> _grpcServices = new();

        /// <summary>
        /// The standby servers take ports starting at port + 1, so the range above the main port
        /// must be free.
        /// </summary>
        public GrpcServer(string host, int port, Context ctx)
        {
            _logger.Info($"Starting gRPC server on {host}:{port}");

            // The network-state service is handed this manager so it can start and stop standby
            // servers.
            _offlineServersManager = new OfflineServersManager(ctx.ControllerManager, host, port + 1);

            //64 MB max message size. No ping strikes: the UI's channels ping every 60 s, which by
            // default counts as abuse on a quiet connection: it was closed within minutes, with its streams.
            _grpcServer = new Server(new List<ChannelOption>() { new ChannelOption("grpc.max_receive_message_length", 67108864), new ChannelOption("grpc.so_reuseport", 0), new ChannelOption("grpc.http2.max_ping_strikes", 0) });

            _grpcServer.Ports.Add(new ServerPort(host, port, ServerCredentials.Insecure));

            var controller = ctx.ControllerManager.OnlineController;
            _grpcServices.Add(new NetworkInterfacesService(controller.NetworkInterfacesDataStore));
            _grpcServices.Add(new ControllerNetworkStateService(controller.RedundantAvdeccEntitiesController, _offlineServersManager));
            // An empty suffix marks the main controller's loggers. Only the main server gets the
            // network-interface and network-state services.
            _grpcServices.Add(new ControllerService(controller, ""));
            _grpcServices.Add(new StreamConnectionsService(controller.AvdeccConnectionsDataStore, ""));
            _grpcServices.Add(new DynamicMappingsService(controller, ""));
            _grpcServices.Add(new StreamsInfoService(controller.StreamInfoDataStore, controller.RedundantAvdeccEntitiesController, ""));
            _grpcServices.Add(new MessageCenterService(controller.MessageCenter, ""));
            _grpcServices.Add(new AudioClustersService(controller, ""));
            _grpcServices.Add(new CountersService(controller.CountersDataStore, ""));
            _grpcServices.Add(new SystemIdService(controller.SystemIdController, ""));
            _grpcServices.Add(new FeatureFlagsGrpcService(controller.FeatureFlagsService, ""));

            foreach (var service in _grpcServices)
                _grpcServer.Services.Add(service.ServerServiceDefinition);
        }

        public void Start()
        {
            _grpcServer.Start();
        }

        public Task Stop()
        {
            // Services stop first so their publishers end their streaming calls. The main server is
            // then killed, not shut down gracefully, which would also wait up to 20 s on a client
            // connection that never answers its GOAWAY ping (a client channel connected, unused).
            foreach (var service in _grpcServices)
                service.Stop();

            return Task.Run(() =>
            {
                // Standby servers and the main server shut down in parallel. Task.Run keeps the
                // blocking WaitAll off the caller's thread.
                Task.WaitAll(_offlineServersManager.StopAllAsync(), _grpcServer.KillAsync());
            });
        }

        internal bool HasAnyObserver()
        {
            return _grpcServices.Exists(s => s.HasAnyObserver());
        }


        public struct Context
        {
            public Context(IControllerManager controllerManager)
            {
                ControllerManager = controllerManager;
            }

            public IControllerManager ControllerManager { get; }
        }
    }
}
