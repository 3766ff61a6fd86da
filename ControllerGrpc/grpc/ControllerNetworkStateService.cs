/*
 * Serves a controller's per-interface network state over gRPC: clients can set interface ids,
 * start offline servers (optionally seeded with the current devices) and stream state events.
 * Controller events for interface id and online status become packed ControllerEvent messages sent
 * to observers through one shared publisher. A new observer is first given the current id and
 * online status of each interface. Stop detaches the controller handlers and stops the publisher,
 * releasing what the constructor set up.
 */
using System;
using System.Linq;
using ControllerServiceModel;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using global::ControllerService;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc
{
    internal class ControllerNetworkStateService : ControllerNetworkState.ControllerNetworkStateBase, IGrpcService
    {
        private readonly IRedundantAvdeccEntitiesController _controller;
        private readonly Publisher<ControllerEvent> _controllerStatePublisher;
        private readonly OfflineServersManager _offlineServersManager;

        public ServerServiceDefinition ServerServiceDefinition => ControllerNetworkState.BindService(this);

        public ControllerNetworkStateService(IRedundantAvdeccEntitiesController controller, OfflineServersManager offlineServersManager)
        {
            _offlineServersManager = offlineServersManager;
            _controller = controller;
            _controllerStatePublisher = new Publisher<ControllerEvent>("ControllerState");
            // These subscriptions last until Stop removes them, so events reach the publisher for
            // the service's whole life.
            _controller.OnlineStatusChanged += OnOnlineStatusChanged;
            _controller.InterfaceIdChanged += OnInterfaceIdChanged;
        }

        public override System.Threading.Tasks.Task<SetInterfacesResponse> SetInterfacesId(
                            SetInterfacesRequest request, ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe<SetInterfacesResponse>(() =>
            {
                // Copies the protobuf map into a plain dictionary with the same keys and values
                // before handing it to the controller.
                _controller.SetInterfacesId(request.InterfacesId.ToDictionary(item => item.Key, item => item.Value));
                return System.Threading.Tasks.Task.FromResult(new SetInterfacesResponse());
            });
        }

        public override System.Threading.Tasks.Task<CreateOfflineEndpointResponse> CreateOfflineEndpoint(
                            CreateOfflineEndpointRequest request, ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe<CreateOfflineEndpointResponse>(() =>
            {
                // The port is returned at once, even when loading of devices is requested.
                var server = _offlineServersManager.CreateOfflineServer();
                var result = new CreateOfflineEndpointResponse { Port = server.Port };

                if (request.LoadCurrentDevices)
                {
                    // The export and load run in a task that is not awaited, so devices may reach
                    // the offline server after the client already has the port. Errors in this
                    // task do not reach the response.
                    var _ = System.Threading.Tasks.Task.Run(() =>
                    {
                        // A random temp file carries the state from the export to the load, so
                        // concurrent requests do not share a path.
                        var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
                        _controller.ExportFullNetworkState(0, path, true);
                        server.Controller.RedundantAvdeccEntitiesController.LoadVirtualEntities(0, path, true);
                    });
                }

                return System.Threading.Tasks.Task.FromResult(result);
            });
        }

        public override async System.Threading.Tasks.Task ObserveState(ControllerSubscription request, IServerStreamWriter<ControllerEvent> responseStream, ServerCallContext context)
        {
            var observer = new ObserverContext<ControllerEvent>(responseStream, context);
            // The task from AddObserver is awaited only after the snapshot is posted, so the call
            // stays open while that task runs.
            var addingObserverTask = _controllerStatePublisher.AddObserver(observer);

            PostInitialObserveStateEvents(observer);

            await addingObserverTask;
        }

        private void PostInitialObserveStateEvents(ObserverContext<ControllerEvent> observer)
        {
            // Posts two events per interface, id first, then online status, each addressed to the
            // new observer. For example, three interfaces give six events.
            for (uint i = 0; i < _controller.InterfacesCount; i++)
            {
                _controllerStatePublisher.Publish(new PublishEvent<ControllerEvent>(observer, CreateSelectedInterfacesChangedEvent(i, _controller.GetInterfaceId(i))));
                _controllerStatePublisher.Publish(new PublishEvent<ControllerEvent>(observer, CreateOnlineStatusChangedEvent(i, _controller.IsInterfaceOnline(i))));
            }
        }

        public void OnInterfaceIdChanged(object sender, ControllerInterfacesIdState ev)
        {
            _controllerStatePublisher.NotifyObservers(CreateSelectedInterfacesChangedEvent(ev.Index, ev.InterfaceId));
        }

        public void OnOnlineStatusChanged(object sender, ControllerOnlineStatusState ev)
        {
            _controllerStatePublisher.NotifyObservers(CreateOnlineStatusChangedEvent(ev.Index, ev.IsOnline));
        }

        private ControllerEvent CreateSelectedInterfacesChangedEvent(uint index, string interfaceId)
        {
            // A null id is sent as an empty string, because protobuf string fields do not accept
            // null.
            var eventData = new SelectedInterfacesChangedEvent { Index = index, InterfaceId = interfaceId != null ? interfaceId : "" };
            return new ControllerEvent { Type = ControllerEventType.SelectedInterfacesChanged, Event = Any.Pack(eventData) };
        }

        private ControllerEvent CreateOnlineStatusChangedEvent(uint index, bool isOnline)
        {
            var eventData = new OnlineStatusChangedEvent { Index = index, IsOnline = isOnline };
            return new ControllerEvent { Type = ControllerEventType.OnlineStatusChanged, Event = Any.Pack(eventData) };
        }

        public void Stop()
        {
            _controller.OnlineStatusChanged -= OnOnlineStatusChanged;
            _controller.InterfaceIdChanged -= OnInterfaceIdChanged;

            _controllerStatePublisher.Stop();
        }

        /// <summary>
        /// Reports whether at least one stream is still registered with the publisher.
        /// </summary>
        public bool HasAnyObserver()
        {
            return _controllerStatePublisher.NumberOfObservers > 0;
        }
    }
}
