/*
 * Exposes dynamic audio channel mappings over gRPC. Two server-streaming calls report input and
 * output mappings, and unary calls add or remove input mappings or set output mappings. Change
 * requests convert the wire mappings to RelativeChannelMapping and forward them to the
 * aggregator's redundant entities controller. Separately, the datastore's mapping-changed events
 * are converted back to gRPC messages and pushed to the input or output publisher. A new
 * subscriber is registered first and then posted one event per entity from the datastore's current
 * mappings, and Stop detaches the handlers and stops both publishers.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using Grpc.Core;
using ElleLio.GRPC;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ModelChannelMapping = ControllerServiceModel.Datastore.Model.ChannelMapping;
using GrpcChannelMapping = ElleLio.GRPC.ChannelMapping;

namespace ControllerGrpc.grpc
{
    internal class DynamicMappingsService : ElleLio.GRPC.DynamicMappings.DynamicMappingsBase, IGrpcService
    {
        private readonly IControllerAgregator _controllerManager;
        private readonly Publisher<DynamicMappingsChangedEvent> _inputPublisher;
        private readonly Publisher<DynamicMappingsChangedEvent> _outputPublisher;

        public ServerServiceDefinition ServerServiceDefinition => ElleLio.GRPC.DynamicMappings.BindService(this);

        /// <summary>
        /// Read through the aggregator on every access rather than cached, so Stop unsubscribes
        /// from whichever store the aggregator returns at that moment.
        /// </summary>
        private IChannelMappingsDataStore ChannelMappingsDataStore => _controllerManager.ChannelMappingsDataStore;

        public DynamicMappingsService(IControllerAgregator controllerManager, string loggerSuffix = "")
        {
            _inputPublisher = new Publisher<DynamicMappingsChangedEvent>($"DynamicMappings input{loggerSuffix}");
            _outputPublisher = new Publisher<DynamicMappingsChangedEvent>($"DynamicMappings output{loggerSuffix}");

            // Must be assigned before the subscriptions below, because ChannelMappingsDataStore
            // dereferences this field.
            _controllerManager = controllerManager;
            ChannelMappingsDataStore.OutputMappingsChanged += OnOutputMappingsChanged;
            ChannelMappingsDataStore.InputMappingsChanged += OnInputMappingsChanged;
        }

        public override async Task ObserveDynamicInputMappings(DynamicMappingsSubscription request, IServerStreamWriter<DynamicMappingsChangedEvent> responseStream, ServerCallContext context)
        {
            var ctx = new ObserverContext<DynamicMappingsChangedEvent>(responseStream, context);
            // Registering before posting the snapshot lets changes raised during it still reach
            // this observer. Awaiting the publisher's task keeps the gRPC stream open until that
            // task completes.
            var task = _inputPublisher.AddObserver(ctx);
            PostInitialInputMappingsEvents(ctx);
            await task;
        }

        public override async Task ObserveDynamicOutputMappings(DynamicMappingsSubscription request, IServerStreamWriter<DynamicMappingsChangedEvent> responseStream, ServerCallContext context)
        {
            var ctx = new ObserverContext<DynamicMappingsChangedEvent>(responseStream, context);
            var task = _outputPublisher.AddObserver(ctx);
            PostInitialOutputMappingsEvents(ctx);
            await task;
        }

        public override Task<RemoveDynamicMappingResponse> RemoveDynamicInputMapping(RemoveDynamicMappingRequest request, ServerCallContext context)
        {
            // A static local function captures nothing and receives the aggregator and request as
            // arguments, while HandleRequestSafe runs it through the lambda below.
            static Task<RemoveDynamicMappingResponse> func(IControllerAgregator mgr, RemoveDynamicMappingRequest request) {
                // The single mapping is wrapped in a one-element list so the same batch controller
                // call can be used. The casts to ushort keep only the low 16 bits of each index,
                // so a StreamIndex of 65537 would arrive as 1.
                mgr.RedundantAvdeccEntitiesController.RemoveStreamPortInputAudioMappings(request.EntityIdList.ToList(), new List<RelativeChannelMapping>{ new RelativeChannelMapping((ushort)request.Mapping.StreamIndex, (ushort)request.Mapping.StreamChannel, (ushort)request.Mapping.ClusterIndex)});
                return Task.FromResult(new RemoveDynamicMappingResponse());
            }
            return RequestHandlerHelper.HandleRequestSafe(
                () => func(_controllerManager, request));
        }

        public override Task<RemoveDynamicMappingsResponse> RemoveDynamicInputMappings(RemoveDynamicMappingsRequest request, ServerCallContext context)
        {
            static Task<RemoveDynamicMappingsResponse> func(IControllerAgregator mgr, RemoveDynamicMappingsRequest request) {
                // Batch form of the call above: every mapping in the request is converted and
                // passed, together with the entity list, in one controller call.
                mgr.RedundantAvdeccEntitiesController.RemoveStreamPortInputAudioMappings(request.EntityIdList.ToList(), request.Mappings.Select(m => new RelativeChannelMapping((ushort)m.StreamIndex, (ushort)m.StreamChannel, (ushort)m.ClusterIndex)).ToList());
                return Task.FromResult(new RemoveDynamicMappingsResponse());
            }
            return RequestHandlerHelper.HandleRequestSafe(
                () => func(_controllerManager, request));
        }

        public override Task<AddDynamicMappingResponse> AddDynamicInputMapping(AddDynamicMappingRequest request, ServerCallContext context)
        {
            static Task<AddDynamicMappingResponse> func(IControllerAgregator mgr, AddDynamicMappingRequest request) {
               // Same conversion as the single removal, passed to AddStreamPortInputAudioMappings.
               // The entity ids are copied out of the repeated field with ToList.
               mgr.RedundantAvdeccEntitiesController.AddStreamPortInputAudioMappings(request.EntityIdList.ToList(), new List<RelativeChannelMapping>{ new RelativeChannelMapping((ushort)request.Mapping.StreamIndex, (ushort)request.Mapping.StreamChannel, (ushort)request.Mapping.ClusterIndex) });
                return Task.FromResult(new AddDynamicMappingResponse());
            }
            return RequestHandlerHelper.HandleRequestSafe(
                () => func(_controllerManager, request));
        }

        public override Task<AddDynamicMappingsResponse> AddDynamicInputMappings(AddDynamicMappingsRequest request, ServerCallContext context)
        {
            static Task<AddDynamicMappingsResponse> func(IControllerAgregator mgr, AddDynamicMappingsRequest request) {
                mgr.RedundantAvdeccEntitiesController.AddStreamPortInputAudioMappings(request.EntityIdList.ToList(), request.Mappings.Select(m => new RelativeChannelMapping((ushort)m.StreamIndex, (ushort)m.StreamChannel, (ushort)m.ClusterIndex)).ToList());
                return Task.FromResult(new AddDynamicMappingsResponse());
            }
            return RequestHandlerHelper.HandleRequestSafe(
                () => func(_controllerManager, request));
        }

        /// <summary>
        /// Outputs are set for one entity rather than added to or removed from a list of entities.
        /// </summary>
        public override Task<SetDynamicMappingResponse> SetDynamicOutputMapping(SetDynamicMappingRequest request, ServerCallContext context)
        {
            static Task<SetDynamicMappingResponse> func(IControllerAgregator mgr, SetDynamicMappingRequest request) {
                // The Select is passed without ToList, so the conversion runs only when the
                // controller enumerates the sequence, and again on each enumeration.
                mgr.RedundantAvdeccEntitiesController.SetStreamPortOutputAudioMappings(request.EntityId, request.Mappings.Select(m => new RelativeChannelMapping((ushort)m.StreamIndex, (ushort)m.StreamChannel, (ushort)m.ClusterIndex)));
                return Task.FromResult(new SetDynamicMappingResponse());
            }
            return RequestHandlerHelper.HandleRequestSafe(
                () => func(_controllerManager, request));
        }

        /// <summary>
        /// Posts the current input mappings of every entity the datastore returns, each as one
        /// event given ctx. This includes entities whose mapping list is empty, since CreateEvent
        /// does not drop empty events.
        /// </summary>
        private void PostInitialInputMappingsEvents(ObserverContext<DynamicMappingsChangedEvent> ctx)
        {
            foreach (var (entityId, mappings) in ChannelMappingsDataStore.GetInputMappings())
            {
                _inputPublisher.Publish(new PublishEvent<DynamicMappingsChangedEvent>(ctx, CreateEvent(entityId, mappings)));
            }
        }

        private void PostInitialOutputMappingsEvents(ObserverContext<DynamicMappingsChangedEvent> ctx)
        {
            foreach (var (entityId, mappings) in ChannelMappingsDataStore.GetOutputMappings())
            {
                _outputPublisher.Publish(new PublishEvent<DynamicMappingsChangedEvent>(ctx, CreateEvent(entityId, mappings)));
            }
        }

        /// <summary>
        /// Input change events are forwarded without any filtering, and each one is converted to a
        /// new message for all observers.
        /// </summary>
        private void OnInputMappingsChanged(object? sender, IChannelMappingsDataStore.ChannelMappingsChangedEvent e)
        {
            _inputPublisher.NotifyObservers(CreateEvent(e.EntityId, e.Mappings));
        }

        private void OnOutputMappingsChanged(object? sender, IChannelMappingsDataStore.ChannelMappingsChangedEvent e)
        {
            _outputPublisher.NotifyObservers(CreateEvent(e.EntityId, e.Mappings));
        }

        /// <summary>
        /// Builds the wire message for one entity. An empty mappings collection yields an event
        /// carrying only EntityId.
        /// </summary>
        private DynamicMappingsChangedEvent CreateEvent(ulong entityId, IReadOnlyCollection<ModelChannelMapping> mappings)
        {
            var ret = new DynamicMappingsChangedEvent
            {
                EntityId = entityId
            };

            ret.Mappings.AddRange(ConvertMappings(mappings));
            return ret;
        }

        /// <summary>
        /// Each model mapping is cast to RelativeChannelMapping to read its indexes. An element
        /// that is not a RelativeChannelMapping makes the cast throw InvalidCastException, which
        /// propagates out of the event handler or snapshot method that called CreateEvent.
        /// </summary>
        private List<GrpcChannelMapping> ConvertMappings(IReadOnlyCollection<ControllerServiceModel.Datastore.Model.ChannelMapping> mappings)
        {
            return mappings.ToList().ConvertAll(m =>
            {
                return new GrpcChannelMapping
                {
                    ClusterIndex = ((RelativeChannelMapping)m).ClusterIndex,
                    StreamChannel = ((RelativeChannelMapping)m).StreamChannel,
                    StreamIndex = ((RelativeChannelMapping)m).StreamIndex,
                };
            });
        }

        public bool HasAnyObserver()
        {
            // True while either publisher has at least one observer.
            return _inputPublisher.NumberOfObservers + _outputPublisher.NumberOfObservers > 0;
        }

        public void Stop()
        {
            // Handlers are detached before the publishers are stopped, so no change event is
            // pushed into a stopped publisher.
            ChannelMappingsDataStore.OutputMappingsChanged -= OnOutputMappingsChanged;
            ChannelMappingsDataStore.InputMappingsChanged -= OnInputMappingsChanged;
            _inputPublisher.Stop();
            _outputPublisher.Stop();
        }
    }
}
