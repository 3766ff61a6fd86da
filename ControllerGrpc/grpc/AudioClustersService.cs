/*
 * Serves audio cluster names over gRPC as two streams, input and output, each backed by its own
 * publisher. A new subscriber is registered first and is then sent the current names of every
 * entity in the data store, addressed to that subscriber alone. Later renames come in as data
 * store events, and the handlers pass them to the matching publisher's observers. Rename requests
 * check that the cluster index fits a ushort and hand the entity list to the redundant entities
 * controller. Stop detaches the handlers and then stops both publishers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Streams input and output audio cluster names (the current names first) and forwards rename
    /// requests to the redundant entities controller.
    /// </summary>
    internal class AudioClustersService : AudioClusters.AudioClustersBase, IGrpcService
    {
        private readonly IControllerAgregator _controllerManager;
        private readonly Publisher<AudioClusterNameUpdated> _inputPublisher;
        private readonly Publisher<AudioClusterNameUpdated> _outputPublisher;

        public ServerServiceDefinition ServerServiceDefinition => AudioClusters.BindService(this);

        private IAudioClusterDataStore AudioClusterDataStore => _controllerManager.AudioClusterDataStore;

        public AudioClustersService(IControllerAgregator controllerManager, string loggerSuffix = "")
        {
            _controllerManager = controllerManager;
            // The suffix is appended to both publisher names; with the default empty string they
            // read "AudioClusters input" and "AudioClusters output".
            _inputPublisher = new Publisher<AudioClusterNameUpdated>($"AudioClusters input{loggerSuffix}");
            _outputPublisher = new Publisher<AudioClusterNameUpdated>($"AudioClusters output{loggerSuffix}");
            // The handlers are attached from construction, before any client observes, and only
            // Stop removes them.
            AudioClusterDataStore.InputAudioChannelNameChanged += OnInputNameChanged;
            AudioClusterDataStore.OutputAudioChannelNameChanged += OnOutputNameChanged;
        }

        public override Task ObserveAudioInputClusterNames(AudioClusterNameSubscription request, IServerStreamWriter<AudioClusterNameUpdated> responseStream, ServerCallContext context)
        {
            var observer = new ObserverContext<AudioClusterNameUpdated>(responseStream, context);
            // The observer is added before the snapshot is posted, so a rename raised meanwhile
            // still reaches it. AddObserver's task becomes the call's task, and the gRPC stream
            // stays open until it completes.
            var task = _inputPublisher.AddObserver(observer);
            PostInitialNames(_inputPublisher, observer, AudioClusterDataStore.GetInputAudioClusterNames);
            return task;
        }

        public override Task ObserveAudioOutputClusterNames(AudioClusterNameSubscription request, IServerStreamWriter<AudioClusterNameUpdated> responseStream, ServerCallContext context)
        {
            var observer = new ObserverContext<AudioClusterNameUpdated>(responseStream, context);
            // Same order as the input stream, using the output publisher and name getter.
            var task = _outputPublisher.AddObserver(observer);
            PostInitialNames(_outputPublisher, observer, AudioClusterDataStore.GetOutputAudioClusterNames);
            return task;
        }

        public override Task<SetAudioClusterNameResponse> SetAudioInputClusterName(SetAudioClusterNameRequest request, ServerCallContext context)
        {
            // A ClusterIndex such as 70000 exceeds 65535 and would become 4464 in the (ushort)
            // cast, so it is checked first, outside HandleRequestSafe.
            request.ClusterIndex.IsUshort(nameof(request.ClusterIndex));
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                // ToList copies the repeated field into a List for the controller. Task.FromResult
                // completes as soon as the controller call returns.
                _controllerManager.RedundantAvdeccEntitiesController.SetInputAudioClusterName(request.EntityIdList.ToList(), (ushort)request.ClusterIndex, request.Name);
                return Task.FromResult(new SetAudioClusterNameResponse());
            });
        }

        public override Task<SetAudioClusterNameResponse> SetAudioOutputClusterName(SetAudioClusterNameRequest request, ServerCallContext context)
        {
            // Same range check as the input rename, before the cast below.
            request.ClusterIndex.IsUshort(nameof(request.ClusterIndex));
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                _controllerManager.RedundantAvdeccEntitiesController.SetOutputAudioClusterName(request.EntityIdList.ToList(), (ushort)request.ClusterIndex, request.Name);
                return Task.FromResult(new SetAudioClusterNameResponse());
            });
        }

        /// <summary>
        /// Walks each entity id in the store and posts one event per cluster, carrying GlobalIndex
        /// and name, to the single observer. For example, an entity with two clusters yields two
        /// events. A null list counts as empty, and a null name is sent as an empty string because
        /// protobuf string fields reject null.
        /// </summary>
        private void PostInitialNames(Publisher<AudioClusterNameUpdated> publisher, ObserverContext<AudioClusterNameUpdated> observer, Func<ulong, List<AudioClusterDynamic>> getNames)
        {
            foreach (var entityId in AudioClusterDataStore.GetEntityIds())
            {
                foreach (var cluster in getNames(entityId) ?? new List<AudioClusterDynamic>())
                {
                    publisher.Publish(new PublishEvent<AudioClusterNameUpdated>(observer,
                        new AudioClusterNameUpdated { EntityId = entityId, ClusterIndex = cluster.GlobalIndex, Name = cluster.Name ?? "" }));
                }
            }
        }

        private void OnInputNameChanged(object? sender, AudioChannelNameChangedEvent e)
        {
            // The event's Index becomes ClusterIndex, the same field PostInitialNames fills from
            // GlobalIndex.
            _inputPublisher.NotifyObservers(new AudioClusterNameUpdated { EntityId = e.EntityId, ClusterIndex = e.Index, Name = e.Name ?? "" });
        }

        private void OnOutputNameChanged(object? sender, AudioChannelNameChangedEvent e)
        {
            _outputPublisher.NotifyObservers(new AudioClusterNameUpdated { EntityId = e.EntityId, ClusterIndex = e.Index, Name = e.Name ?? "" });
        }

        public void Stop()
        {
            // Detaching comes before stopping the publishers, so the handlers cease before their
            // publishers stop.
            AudioClusterDataStore.InputAudioChannelNameChanged -= OnInputNameChanged;
            AudioClusterDataStore.OutputAudioChannelNameChanged -= OnOutputNameChanged;
            _inputPublisher.Stop();
            _outputPublisher.Stop();
        }

        public bool HasAnyObserver()
        {
            // True while either stream has an observer; for example, 0 input and 1 output gives
            // true.
            return _inputPublisher.NumberOfObservers + _outputPublisher.NumberOfObservers > 0;
        }
    }
}
