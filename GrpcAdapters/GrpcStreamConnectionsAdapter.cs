/*
 * Turns the server stream of stream-connection messages into StreamConnectionReceivedEventArgs
 * events. CreateEventStream opens the ObserveAudioStreamConnections call with an empty
 * subscription and the caller's cancellation token. HandleEvent converts each received Connection
 * into a StreamConnectionDto plus an event type and hands both to OnEventReceived; both methods
 * override GrpcBaseAdapter hooks. The only state is the generated client, which SetChannel can
 * swap once AssertNotRunning has run.
 */
using Communication.Dto.StreamConnection;
using Communication.Interfaces;
using Communication.Interfaces.StreamConnections;
using Grpc.Core;
using Grpc.Net.Client;
using static ElleLio.GRPC.StreamConnections;
using System.Threading.Channels;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// Адаптер gRPC для событий подключений потоков CALVETRO устройств.
    /// </summary>
    public class GrpcStreamConnectionsAdapter :
        GrpcBaseAdapter<CoreProtos.Connection,
            StreamConnectionReceivedEventArgs>, IStreamConnectionsAdapter, IChannelChangableAdapter
    {
        /// <summary>
        /// Not readonly because SetChannel replaces it; CreateEventStream uses whichever client is
        /// current when a stream is opened.
        /// </summary>
        private StreamConnectionsClient _client;

        /// <summary>
        /// Builds a new channel from the address string with GrpcChannel.ForAddress, then runs the
        /// channel constructor, so both constructors end with the same single client.
        /// </summary>
        public GrpcStreamConnectionsAdapter(string address) : this(GrpcChannel.ForAddress(address))
        {}

        /// <summary>
        /// The caller supplies the channel rather than this constructor creating one, so the same
        /// channel can be handed to several adapters.
        /// </summary>
        public GrpcStreamConnectionsAdapter(GrpcChannel channel)
        {
            _client = new StreamConnectionsClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // The client is replaced only after AssertNotRunning has run. A stream opened earlier
            // was created from the old client and does not move to the new one.
            AssertNotRunning();
            _client = new StreamConnectionsClient(channel);
        }

        protected override AsyncServerStreamingCall<CoreProtos.Connection> CreateEventStream(CancellationToken token)
        {
            // The subscription message is sent with every field left at its default, and the token
            // lets the caller cancel the server stream.
            return _client.ObserveAudioStreamConnections(new CoreProtos.StreamConnectionsSubscription(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.Connection currentEvent)
        {
            // The status is mapped before the DTO is built. Any status not listed in
            // MapStreamConnectionType becomes UNKNOWN instead of failing.
            var eventType = MapStreamConnectionType(currentEvent.Status);
            // The DTO constructor takes the listener pair first, then the talker pair, then the
            // connection type. Both pairs have the same types, so swapping them would still
            // compile and would silently exchange the roles. Stream indexes are narrowed to
            // ushort, which in an unchecked context keeps the low 16 bits, so 65537 becomes 1.
            OnEventReceived(new StreamConnectionReceivedEventArgs(new StreamConnectionDto(currentEvent.ListenerEntityId,
                (ushort)currentEvent.ListenerStreamIndex,
                currentEvent.TalkerEntityId,
                (ushort)currentEvent.TalkerStreamIndex,
                MapConnectionType(currentEvent.ConnectionType)),
                eventType));
        }
        /// <summary>
        /// Only Crf and Audio have a counterpart. Every other value of the proto enum, including
        /// numeric values with no named member, maps to UNKNOWN.
        /// </summary>
        private StreamConnectionTypeDto MapConnectionType(CoreProtos.ConnectionType connectionType)
        {
            return connectionType switch
            {
                CoreProtos.ConnectionType.Crf => StreamConnectionTypeDto.CRF,
                CoreProtos.ConnectionType.Audio => StreamConnectionTypeDto.AUDIO,
                _ => StreamConnectionTypeDto.UNKNOWN,
            };
        }
        /// <summary>
        /// Translates each proto connection status one to one into the event type. Some target
        /// names differ from the source names: DifferentGrandmastersError maps to
        /// DIFFERENT_GRANDMASTER_ERROR and MsrpErrorInsufficientTrafficClassBandwidth maps to
        /// MSRP_ERROR_INSUFFICIENT_CLASS_BANDWIDTH. The pairs in this switch are therefore the only
        /// link between the two sets.
        /// </summary>
        private StreamConnectionEventType MapStreamConnectionType(CoreProtos.ConnectionStatus status)
        {
            // A status without an arm here falls to the discard arm and is reported as UNKNOWN, so
            // a status can be told apart only once it has its own explicit arm.
            return status switch
            {
                CoreProtos.ConnectionStatus.Connected => StreamConnectionEventType.CONNECTED,
                CoreProtos.ConnectionStatus.Disconnected => StreamConnectionEventType.DISCONNECTED,
                CoreProtos.ConnectionStatus.TalkerOffline => StreamConnectionEventType.TALKER_OFFLINE,
                CoreProtos.ConnectionStatus.FormatError => StreamConnectionEventType.FORMAT_ERROR,
                CoreProtos.ConnectionStatus.DifferentAvbInterfacesError => StreamConnectionEventType.DIFFERENT_AVB_INTERFACES_ERROR,
                CoreProtos.ConnectionStatus.AvbInterfaceDownError => StreamConnectionEventType.AVB_INTERFACE_DOWN_ERROR,
                CoreProtos.ConnectionStatus.DifferentGrandmastersError => StreamConnectionEventType.DIFFERENT_GRANDMASTER_ERROR,
                CoreProtos.ConnectionStatus.TalkerAndListenerAvbInterfaceDown => StreamConnectionEventType.TALKER_AND_LISTENER_AVB_INTERFACE_DOWN,
                CoreProtos.ConnectionStatus.TalkerAvbInterfaceDown => StreamConnectionEventType.TALKER_AVB_INTERFACE_DOWN,
                CoreProtos.ConnectionStatus.ListenerAvbInterfaceDown => StreamConnectionEventType.LISTENER_AVB_INTERFACE_DOWN,
                CoreProtos.ConnectionStatus.AcmpError => StreamConnectionEventType.ACMP_ERROR,
                CoreProtos.ConnectionStatus.MsrpErrorUnknown => StreamConnectionEventType.MSRP_ERROR_UNKNOWN,
                CoreProtos.ConnectionStatus.MsrpErrorInsufficientBandwidth => StreamConnectionEventType.MSRP_ERROR_INSUFFICIENT_BANDWIDTH,
                CoreProtos.ConnectionStatus.MsrpErrorInsufficientResources => StreamConnectionEventType.MSRP_ERROR_INSUFFICIENT_RESOURCES,
                CoreProtos.ConnectionStatus.MsrpErrorInsufficientTrafficClassBandwidth => StreamConnectionEventType.MSRP_ERROR_INSUFFICIENT_CLASS_BANDWIDTH,
                CoreProtos.ConnectionStatus.MsrpErrorStreamIdInUse => StreamConnectionEventType.MSRP_ERROR_STREAM_ID_IN_USE,
                CoreProtos.ConnectionStatus.MsrpErrorStreamDestinationAddressInUse => StreamConnectionEventType.MSRP_ERROR_STREAM_DESTINATION_ADDRESS_IN_USE,
                CoreProtos.ConnectionStatus.MsrpErrorStreamPreemptedByHigherRank => StreamConnectionEventType.MSRP_ERROR_STREAM_PREEMPTED_BY_HIGHER_RANK,
                CoreProtos.ConnectionStatus.MsrpErrorLatencyHasChanged => StreamConnectionEventType.MSRP_ERROR_LATENCY_HAS_CHANGED,
                CoreProtos.ConnectionStatus.MsrpErrorEgressPortNotAvbCapable => StreamConnectionEventType.MSRP_ERROR_EGRESS_PORT_IS_NOT_AVB_CAPABLE,
                CoreProtos.ConnectionStatus.MsrpErrorUseDifferentDestinationAddress => StreamConnectionEventType.MSRP_ERROR_USE_DIFFERENT_DESTINATION_ADDRESS,
                CoreProtos.ConnectionStatus.MsrpErrorOutOfMsrpResources => StreamConnectionEventType.MSRP_ERROR_OUT_OF_MSRP_RESOURCES,
                CoreProtos.ConnectionStatus.MsrpErrorOutOfMmrpResources => StreamConnectionEventType.MSRP_ERROR_OUT_OF_MMRP_RESOURCES,
                CoreProtos.ConnectionStatus.MsrpErrorCannotStoreDestinationAddress => StreamConnectionEventType.MSRP_ERROR_CANNOT_STORE_DESTINATION_ADDRESS,
                CoreProtos.ConnectionStatus.MsrpErrorPriorityIsNotAnSrClass => StreamConnectionEventType.MSRP_ERROR_PRIORITY_IS_NOT_AN_SR_CLASS,
                CoreProtos.ConnectionStatus.MsrpErrorMaxFrameSizeTooLarge => StreamConnectionEventType.MSRP_ERROR_MAX_FRAME_SIZE_TOO_LARGE,
                CoreProtos.ConnectionStatus.MsrpErrorMaxFanInPortsLimitReached => StreamConnectionEventType.MSRP_ERROR_MAX_FAN_IN_PORTS_LIMIT_REACHED,
                CoreProtos.ConnectionStatus.MsrpErrorFirstValueChangedForStreamId => StreamConnectionEventType.MSRP_ERROR_FIRST_VALUE_CHANGED_FOR_STREAM_ID,
                CoreProtos.ConnectionStatus.MsrpErrorVlanBlockedOnEgress => StreamConnectionEventType.MSRP_ERROR_VLAN_BLOCKED_ON_EGRESS,
                CoreProtos.ConnectionStatus.MsrpErrorVlanTaggingDisabledOnEgress => StreamConnectionEventType.MSRP_ERROR_VLAN_TAGGING_DISABLED_ON_EGRESS,
                CoreProtos.ConnectionStatus.MsrpErrorSrClassPriorityMismatch => StreamConnectionEventType.MSRP_ERROR_SR_CLASS_PRIORITY_MISMATCH,
                _ => StreamConnectionEventType.UNKNOWN,
            };
        }
    }
}
