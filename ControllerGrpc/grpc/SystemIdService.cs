/*
 * Connects the system ID controller to gRPC: each request handler calls one controller method
 * inside HandleRequestSafe, and controller events become stream events. All subscribers share one
 * Publisher. Each new subscriber first receives a snapshot built from Systems, then the
 * single-entry Added or Removed events that the SystemIDAdded and SystemIDRemoved handlers send to
 * everyone. Stop detaches those handlers and ends every open stream.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ControllerServiceModel;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Streams the known system IDs (the current ones first, as added) and forwards add, remove,
    /// replace and assign requests to the system ID controller.
    /// </summary>
    internal class SystemIdService : global::ElleLio.GRPC.SystemIdService.SystemIdServiceBase, IGrpcService
    {
        private readonly ISystemIdController _systemIdController;
        private readonly Publisher<ObserveSystemIdsEvent> _publisher;

        public ServerServiceDefinition ServerServiceDefinition => global::ElleLio.GRPC.SystemIdService.BindService(this);

        public SystemIdService(ISystemIdController systemIdController, string loggerSuffix = "")
        {
            _systemIdController = systemIdController;
            // The suffix becomes part of the publisher's logger name.
            _publisher = new Publisher<ObserveSystemIdsEvent>($"SystemIds{loggerSuffix}");
            _systemIdController.SystemIDAdded += OnSystemIdAdded;
            _systemIdController.SystemIDRemoved += OnSystemIdRemoved;
        }

        public override Task ObserveSystemIds(ObserveSystemIdsRequest request, IServerStreamWriter<ObserveSystemIdsEvent> responseStream, ServerCallContext context)
        {
            var observer = new ObserverContext<ObserveSystemIdsEvent>(responseStream, context);
            // The observer is registered before the snapshot is sent because Publish drops events
            // for observers the publisher does not hold. After Stop, AddObserver registers nothing
            // and returns a completed task, so the snapshot goes nowhere.
            var task = _publisher.AddObserver(observer);

            var initial = new ObserveSystemIdsEvent();
            // Null names become empty strings because protobuf string fields reject null.
            initial.Added.AddRange(_systemIdController.Systems.Select(kvp => new SystemID { Identifier = kvp.Key, Name = kvp.Value ?? "" }));
            _publisher.Publish(new PublishEvent<ObserveSystemIdsEvent>(observer, initial));

            // The returned task completes only when the subscription ends, which keeps the rpc
            // open until then.
            return task;
        }

        public override Task<AddNewSystemIdResponse> AddNewSystemId(AddNewSystemIdRequest request, ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                // AddSystem runs synchronously inside the lambda, so a throw from it is caught by
                // HandleRequestSafe and mapped to an rpc status.
                var id = _systemIdController.AddSystem(request.Name);
                // The response echoes the requested name together with the ID the controller
                // assigned.
                return Task.FromResult(new AddNewSystemIdResponse { CreatedSystemId = new SystemID { Identifier = id, Name = request.Name } });
            });
        }

        public override Task<RemoveSystemIdResponse> RemoveSystemId(RemoveSystemIdRequest request, ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                _systemIdController.RemoveSystem(request.Identifier);
                return Task.FromResult(new RemoveSystemIdResponse());
            });
        }

        public override Task<ReplaceSystemIdResponse> ReplaceSystemId(ReplaceSystemIdRequest request, ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                var id = _systemIdController.ReplaceSystem(request.IdentifierToReplace, request.NewName);
                return Task.FromResult(new ReplaceSystemIdResponse { NewStystemID = new SystemID { Identifier = id, Name = request.NewName } });
            });
        }

        public override Task<SetSystemIdForEntitiesResponse> SetSystemIdForEntities(SetSystemIdForEntitiesRequest request, ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                // Each map entry keys an entity to a SystemId built from the request's identifier
                // and name. ToDictionary builds a new plain dictionary for the controller.
                _systemIdController.SetSystemForEntities(request.NewSystemIdForEntities
                    .ToDictionary(kvp => kvp.Key, kvp => new SystemId(kvp.Value.Identifier, kvp.Value.Name)));
                return Task.FromResult(new SetSystemIdForEntitiesResponse());
            });
        }

        private void OnSystemIdAdded(object? sender, SystemIdAddedEventArgs e)
        {
            var ev = new ObserveSystemIdsEvent();
            ev.Added.Add(new SystemID { Identifier = e.Id, Name = e.Name ?? "" });
            // Each event carries only the one ID that changed and goes to every current
            // subscriber.
            _publisher.NotifyObservers(ev);
        }

        private void OnSystemIdRemoved(object? sender, SystemIdRemovedEventArgs e)
        {
            var ev = new ObserveSystemIdsEvent();
            ev.Removed.Add(new SystemID { Identifier = e.Id, Name = e.Name ?? "" });
            _publisher.NotifyObservers(ev);
        }

        public void Stop()
        {
            _systemIdController.SystemIDAdded -= OnSystemIdAdded;
            _systemIdController.SystemIDRemoved -= OnSystemIdRemoved;
            // The handlers are removed first, so no controller event reaches the publisher while
            // it ends the streams.
            _publisher.Stop();
        }

        public bool HasAnyObserver()
        {
            return _publisher.NumberOfObservers > 0;
        }
    }
}
