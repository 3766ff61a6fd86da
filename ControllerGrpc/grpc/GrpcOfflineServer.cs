using ControllerServiceModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ControllerGrpc.grpc
{
    using NLog;

    using Grpc.Core;

    /// <summary>
    /// Represents a gRPC server enabling communication with some client
    /// </summary>
    public class GrpcOfflineServer
    {
        /// <summary>
        /// Serves one standby controller on its own port with the same service set as the main
        /// server, minus the network-interface and network-state services.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly Server _grpcServer;
        private readonly List<IGrpcService> _grpcServices = new();
        /// <summary>
        /// StopInactiveServers compares against this time, so a new server gets a grace period
        /// before it can be removed for having no observers.
        /// </summary>
        public readonly DateTime CreationTime = DateTime.UtcNow;

        /// <summary>
        /// The offline controller this server serves.
        /// </summary>
        public IControllerAgregator Controller { get; }

        public GrpcOfflineServer(string host, int port, IControllerAgregator ctx)
        {
            Controller = ctx;
            _logger.Info($"Starting offline gRPC server on {host}:{port}");

            //10 MB max message size. No ping strikes: the UI's channels ping every 60 s, which by
            // default counts as abuse on a quiet connection: it was closed within minutes, with its streams. With no
            // observer left, this server was then stopped under a client still in offline mode.
            _grpcServer = new Server(new List<ChannelOption>() { new ChannelOption("grpc.max_receive_message_length", 10485760), new ChannelOption("grpc.so_reuseport", 0), new ChannelOption("grpc.http2.max_ping_strikes", 0) });

            // Insecure credentials, so this port carries plaintext traffic.
            _grpcServer.Ports.Add(new ServerPort(host, port, ServerCredentials.Insecure));

            // A suffix such as " offline" plus the prog id keeps each standby server's logs apart.
            string loggerSuffix = $" offline{ctx.GetProgId(0U)}";
            _grpcServices.Add(new ControllerService(ctx, loggerSuffix));
            _grpcServices.Add(new StreamConnectionsService(ctx.AvdeccConnectionsDataStore, loggerSuffix));
            _grpcServices.Add(new DynamicMappingsService(ctx, loggerSuffix));
            _grpcServices.Add(new StreamsInfoService(ctx.StreamInfoDataStore, ctx.RedundantAvdeccEntitiesController, loggerSuffix));
            _grpcServices.Add(new MessageCenterService(ctx.MessageCenter, loggerSuffix));
            _grpcServices.Add(new AudioClustersService(ctx, loggerSuffix));
            _grpcServices.Add(new CountersService(ctx.CountersDataStore, loggerSuffix));
            _grpcServices.Add(new SystemIdService(ctx.SystemIdController, loggerSuffix));
            _grpcServices.Add(new FeatureFlagsGrpcService(ctx.FeatureFlagsService, loggerSuffix));

            // Definitions must be added before Start, since the server's service set is fixed once
            // it runs.
            foreach (var service in _grpcServices)
                _grpcServer.Services.Add(service.ServerServiceDefinition);
        }
        public void Start()
        {
            _grpcServer.Start();
        }

        public Task Stop()
        {
            // Services stop first so their publishers end their observer streams; otherwise
            // ShutdownAsync would wait on open streaming calls.
            foreach (var service in _grpcServices)
                service.Stop();

            return _grpcServer.ShutdownAsync();
        }

        internal bool HasAnyObserver()
        {
            return _grpcServices.Exists(s => s.HasAnyObserver());
        }
    }
}
