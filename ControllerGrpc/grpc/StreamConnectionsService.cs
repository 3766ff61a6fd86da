/*
 * Streams AVDECC stream connection state to gRPC clients. Each client that subscribes first
 * receives a snapshot of every connection in the datastore, then live changes. The constructor
 * hooks the datastore's connected, updated and disconnected events to handlers that convert each
 * IAvdeccConnection into a gRPC Connection and broadcast it through one Publisher shared by all
 * calls. Stop shuts the publisher down and detaches those handlers, and each streaming call stays
 * open until the task returned when its observer is registered completes.
 */
using System;
using System.Threading.Tasks;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc
{
    internal class StreamConnectionsService : StreamConnections.StreamConnectionsBase, IGrpcService
    {
        private readonly IAvdeccConnectionsDataStore _dataStore;
        /// <summary>
        /// Shared by every streaming call: snapshot items are addressed to a single observer
        /// through PublishEvent, while datastore events go to all observers through
        /// NotifyObservers.
        /// </summary>
        private readonly Publisher<Connection> _publisher;

        /// <summary>
        /// Expression-bodied, so BindService runs again on every read of this property rather than
        /// caching one definition.
        /// </summary>
        public ServerServiceDefinition ServerServiceDefinition => StreamConnections.BindService(this);
        public StreamConnectionsService(IAvdeccConnectionsDataStore dataStore, string loggerSuffix = "")
        {
            // The logger name is "StreamConnections" plus the suffix, so a suffix of "-A" gives
            // "StreamConnections-A".
            _publisher = new Publisher<Connection>(nameof(StreamConnections) + loggerSuffix);
            _dataStore = dataStore;

            // These subscriptions keep this service referenced by the datastore until Stop removes
            // the same three handlers.
            _dataStore.AvdeccConnected += OnConnected;
            _dataStore.AvdeccConnectionUpdated += OnUpdated;
            _dataStore.AvdeccDisconnected += OnDisconnected;
        }

        public void Stop()
        {
            // The publisher is stopped first, and the handlers are detached afterwards, so the
            // datastore stops calling into this service.
            _publisher.Stop();

            _dataStore.AvdeccConnected -= OnConnected;
            _dataStore.AvdeccConnectionUpdated -= OnUpdated;
            _dataStore.AvdeccDisconnected -= OnDisconnected;
        }

        /// <summary>
        /// The request message is never read, so every subscriber receives all connections.
        /// </summary>
        public override async Task ObserveAudioStreamConnections(StreamConnectionsSubscription request, IServerStreamWriter<Connection> responseStream, ServerCallContext context)
        {
            var observer = new ObserverContext<Connection>(responseStream, context);

            // The observer is registered before the snapshot is posted, so a datastore event
            // raised during the snapshot still reaches this client. Such a connection may then
            // arrive twice, once from the event and once from the snapshot.
            var observerContext = _publisher.AddObserver(observer);

            PostInitialObserveStateEvents(observer);

            // Awaiting the observer's task keeps the server stream open, and the gRPC call ends
            // only when that task completes.
            await observerContext;
        }

        private void PostInitialObserveStateEvents(ObserverContext<Connection> observer)
        {
            // One event is sent per stored connection, addressed only to the new observer. With no
            // connections nothing is sent, and the client just waits for live events.
            foreach (var connection in _dataStore.GetConnections())
            {
                _publisher.Publish(new PublishEvent<Connection>(observer, CreateGRPCConnection(connection)));
            }
        }

        private void OnDisconnected(object sender, IAvdeccConnection e)
        {
            // Built by hand instead of through CreateGRPCConnection: it keeps only the four
            // identifying fields and forces Disconnected. The stored status is ignored and
            // ConnectionType stays at its message default.
            _publisher.NotifyObservers(new Connection
            {
                ListenerEntityId = e.ListenerEntityId,
                ListenerStreamIndex = e.ListenerStreamIndex,
                TalkerEntityId = e.TalkerEntityId,
                TalkerStreamIndex = e.TalkerStreamIndex,
                Status = ConnectionStatus.Disconnected,
            });
        }

        private void OnUpdated(object sender, IAvdeccConnection e)
        {
            // Updates and new connections produce the same message, so a client tells them apart
            // only by the status and fields it carries.
            _publisher.NotifyObservers(CreateGRPCConnection(e));
        }

        private void OnConnected(object sender, IAvdeccConnection e)
        {
            _publisher.NotifyObservers(CreateGRPCConnection(e));
        }

        /// <summary>
        /// Every connected, updated and snapshot message goes through here, so a status that
        /// MapConnectionStatus rejects makes that event or snapshot throw.
        /// </summary>
        private Connection CreateGRPCConnection(IAvdeccConnection e)
        {
            return new Connection
            {
                ListenerEntityId = e.ListenerEntityId,
                ListenerStreamIndex = e.ListenerStreamIndex,
                TalkerEntityId = e.TalkerEntityId,
                TalkerStreamIndex = e.TalkerStreamIndex,
                Status = MapConnectionStatus(e.Status),
                ConnectionType = MapConnectionType(e.ConnectionType),
            };
        }

        /// <summary>
        /// Audio and Crf map directly, and any other value becomes Unknown rather than raising an
        /// error.
        /// </summary>
        private static ConnectionType MapConnectionType(AvdeccConnectionType connectionType)
        {
            return connectionType switch
            {
                AvdeccConnectionType.Audio => ConnectionType.Audio,
                AvdeccConnectionType.Crf => ConnectionType.Crf,
                _ => ConnectionType.Unknown,
            };
        }

        /// <summary>
        /// Unlike MapConnectionType, an unlisted status throws ArgumentException. Some names change
        /// on the way: the Avdecc interface-down statuses map to AvbInterfaceDown values, and
        /// UnknowError becomes UnknownError.
        /// </summary>
        private static ConnectionStatus MapConnectionStatus(IAvdeccConnection.AvdeccConnectionStatus status)
        {
            return status switch
            {
                IAvdeccConnection.AvdeccConnectionStatus.Connected => ConnectionStatus.Connected,
                IAvdeccConnection.AvdeccConnectionStatus.TalkerOffline => ConnectionStatus.TalkerOffline,
                IAvdeccConnection.AvdeccConnectionStatus.DifferentAvbInterfacesError => ConnectionStatus.DifferentAvbInterfacesError,
                IAvdeccConnection.AvdeccConnectionStatus.DifferentGrandmastersError => ConnectionStatus.DifferentGrandmastersError,
                IAvdeccConnection.AvdeccConnectionStatus.ListenerAndTalkerAvdeccInterfaceDown => ConnectionStatus.TalkerAndListenerAvbInterfaceDown,
                IAvdeccConnection.AvdeccConnectionStatus.ListenerAvdeccInterfaceDown => ConnectionStatus.ListenerAvbInterfaceDown,
                IAvdeccConnection.AvdeccConnectionStatus.TalkerAvdeccInterfaceDown => ConnectionStatus.TalkerAvbInterfaceDown,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_Unknown => ConnectionStatus.MsrpErrorUnknown,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_InsufficientBandwidth => ConnectionStatus.MsrpErrorInsufficientBandwidth,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_InsufficientResources => ConnectionStatus.MsrpErrorInsufficientResources,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_InsufficientTrafficClassBandwidth => ConnectionStatus.MsrpErrorInsufficientTrafficClassBandwidth,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_StreamIDInUse => ConnectionStatus.MsrpErrorStreamIdInUse,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_StreamDestinationAddressInUse => ConnectionStatus.MsrpErrorStreamDestinationAddressInUse,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_StreamPreemptedByHigherRank => ConnectionStatus.MsrpErrorStreamPreemptedByHigherRank,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_LatencyHasChanged => ConnectionStatus.MsrpErrorLatencyHasChanged,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_EgressPortIsNotAvbCapable => ConnectionStatus.MsrpErrorEgressPortNotAvbCapable,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_UseDifferentDestinationAddress => ConnectionStatus.MsrpErrorUseDifferentDestinationAddress,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_OutOfMSRPResources => ConnectionStatus.MsrpErrorOutOfMsrpResources,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_OutOfMMRPResources => ConnectionStatus.MsrpErrorOutOfMmrpResources,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_CannotStoreDestinationAddress => ConnectionStatus.MsrpErrorCannotStoreDestinationAddress,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_PriorityIsNotAnSRClass => ConnectionStatus.MsrpErrorPriorityIsNotAnSrClass,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_MaxFrameSizeTooLargeForMedia => ConnectionStatus.MsrpErrorMaxFrameSizeTooLarge,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_MaxFanInPortsLimitReached => ConnectionStatus.MsrpErrorMaxFanInPortsLimitReached,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_FIrstValueChangeForThisStreamID => ConnectionStatus.MsrpErrorFirstValueChangedForStreamId,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_VlanBlockedOnEgress => ConnectionStatus.MsrpErrorVlanBlockedOnEgress,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_VlanTaggingDisabledOnEgress => ConnectionStatus.MsrpErrorVlanTaggingDisabledOnEgress,
                IAvdeccConnection.AvdeccConnectionStatus.MSRP_Error_SRClassPriorityMismatch => ConnectionStatus.MsrpErrorSrClassPriorityMismatch,
                IAvdeccConnection.AvdeccConnectionStatus.AcmpError => ConnectionStatus.AcmpError,
                IAvdeccConnection.AvdeccConnectionStatus.UnknowError => ConnectionStatus.UnknownError,
                _ => throw new ArgumentException("Invalid connectionStatus", nameof(status)),
            };
        }

        /// <summary>
        /// True once at least one observer is registered, judged only by the publisher's observer
        /// count.
        /// </summary>
        public bool HasAnyObserver()
        {
            return _publisher.NumberOfObservers > 0;
        }
    }
}
