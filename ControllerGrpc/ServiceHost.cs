using ControllerGrpc.grpc;
using ControllerService;
using ControllerServiceModel;
using DrasaZa;
using la.networkInterface;
using NLog;

namespace ControllerGrpc
{
    /// <summary>
    /// The controller service's composition: the online controller with its settings and network
    /// interfaces, served over gRPC on host:port (offline servers take port+1, port+2, ...).
    /// </summary>
    public sealed class ServiceHost
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly LaNetworkInterfacesProvider _networkInterfacesProvider;
        private readonly Timer _offlineServersSweep;

        private ServiceHost(ControllerManager manager, GrpcServer grpc, LaNetworkInterfacesProvider networkInterfacesProvider)
        {
            Manager = manager;
            Grpc = grpc;
            _networkInterfacesProvider = networkInterfacesProvider;
            // No call releases an offline endpoint: once its client left (the UI went back online or
            // made a new one) it has no observer, and is stopped past its first 10 s.
            _offlineServersSweep = new Timer(_ => grpc.OfflineServersManager.StopInactiveServers(10), null, 10000, 10000);
        }

        public ControllerManager Manager { get; }

        public GrpcServer Grpc { get; }

        public static ServiceHost Start(string host, int port, string settingsFile)
        {
            // The flags a client cannot set (FeatureFlagKind has no value for them) are on from the start:
            // entities' system ids and stream signaling.
            var featureFlags = new FeatureFlagsService(false,
                FeatureFlag.SystemIdentificationInformation, FeatureFlag.DeviceSeparation, FeatureFlag.StreamSignaling);
            var factory = new TalvoToEntitiesControllerFactory(featureFlags);
            var networkInterfacesProvider = new LaNetworkInterfacesProvider();
            var settingsManager = new SettingsManager(settingsFile);
            // CheckPcap stays on: the pcap check applies on macOS only (OnlineControllerService skips it elsewhere).
            var config = new ControllerServiceConfig(networkInterfacesProvider, factory, settingsManager);
            var manager = new ControllerManager(config, featureFlags);
            // The interfaces data store subscribes to the provider in the manager's constructor, so the
            // provider is registered afterwards; the helper then reports every present interface.
            NetworkInterfaceHelper.getInstance().registerObserver(networkInterfacesProvider);
            settingsManager.Save();

            var grpc = new GrpcServer(host, port, new GrpcServer.Context(manager));
            grpc.Start();
            _logger.Info($"Controller service listening on {host}:{port}, settings in {settingsFile}");
            return new ServiceHost(manager, grpc, networkInterfacesProvider);
        }

        public void Stop()
        {
            _offlineServersSweep.Dispose();
            Grpc.Stop().Wait();
            NetworkInterfaceHelper.getInstance().unregisterObserver(_networkInterfacesProvider);
            Manager.Stop();
            _logger.Info("Controller service stopped");
        }
    }
}
