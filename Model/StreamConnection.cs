/*
 * Models one stream connection between a talker stream and a listener stream, each named by an
 * entity id and a stream index, and maps connection DTOs and event types onto it. FromDto builds
 * the connection through the constructor, which clears Error, then sets Error from an optional
 * event type through MapConnectionError. IsStreaming and Id are not stored but worked out on each
 * read from the fields and Error.
 */
using Communication.Dto.StreamConnection;
using Model.Controller;
using Model.StreamConnections;

namespace Model;

public record StreamConnection
{
    public StreamConnection(
        EntityId listenerEntityId,
        ushort listenerStreamIndex,
        EntityId talkerEntityId,
        ushort talkerStreamIndex,
        StreamConnectionType streamType)
    {
        ListenerEntityId = listenerEntityId;
        ListenerStreamIndex = listenerStreamIndex;
        TalkerEntityId = talkerEntityId;
        TalkerStreamIndex = talkerStreamIndex;
        StreamType = streamType;
        // Error starts null, so a freshly constructed connection counts as streaming until a
        // caller or FromDto sets it.
        Error = null;
    }

    public EntityId ListenerEntityId { get; }

    public ushort ListenerStreamIndex { get; }

    public EntityId TalkerEntityId { get; }

    public StreamConnectionType StreamType { get; }

    public ushort TalkerStreamIndex { get; }

    /// <summary>
    /// Settable after construction; because this is a record, it takes part in the generated
    /// equality, so two connections with the same endpoints but different errors compare unequal.
    /// </summary>
    public StreamConnectionErrorType? Error { get; set; }

    /// <summary>
    /// A format error still counts as streaming, but every other non-null error, including Unknown,
    /// does not; for example Error = TalkerOffline gives false.
    /// </summary>
    public bool IsStreaming => !Error.HasValue || Error.Value == StreamConnectionErrorType.FormatError;

    /// <summary>
    /// Built anew on each read from the listener pair and the talker pair only, so neither Error
    /// nor StreamType affects it.
    /// </summary>
    public StreamConnectionId Id => new(new ListenerStreamId(ListenerEntityId, ListenerStreamIndex), new TalkerStreamId(TalkerEntityId, TalkerStreamIndex));

    /// <summary>
    /// Without an event type Error stays null; with one, Ok or Connected also yield null, so both
    /// cases read as streaming.
    /// </summary>
    public static StreamConnection FromDto(StreamConnectionDto dto, StreamConnectionEventType? eventType = null) => new(
        new EntityId(dto.listenerEntityId),
        dto.listenerStreamIndex,
        new EntityId(dto.talkerEntityId),
        dto.talkerStreamIndex,
        MapConnectionType(dto.connectionType))
    {
        Error = eventType is null ? null : MapConnectionError(eventType.Value)
    };

    /// <summary>
    /// Only Crf and Audio are recognised; any other DTO value maps to Unknown rather than throwing.
    /// </summary>
    public static StreamConnectionType MapConnectionType(StreamConnectionTypeDto connectionType) => connectionType switch
    {
        StreamConnectionTypeDto.Crf => StreamConnectionType.CRF,
        StreamConnectionTypeDto.Audio => StreamConnectionType.Audio,
        _ => StreamConnectionType.Unknown
    };

    /// <summary>
    /// Ok and Connected mean no error and return null; each listed failure maps to its matching
    /// error type, and any event not listed falls to Unknown, which IsStreaming treats as not
    /// streaming.
    /// </summary>
    public static StreamConnectionErrorType? MapConnectionError(StreamConnectionEventType type) => type switch
    {
        StreamConnectionEventType.Ok => null,
        StreamConnectionEventType.Connected => null,
        StreamConnectionEventType.TalkerOffline => StreamConnectionErrorType.TalkerOffline,
        StreamConnectionEventType.FormatError => StreamConnectionErrorType.FormatError,
        StreamConnectionEventType.DifferentAvbInterfaces => StreamConnectionErrorType.DifferentAvbInterfacesError,
        StreamConnectionEventType.AvbInterfaceDown => StreamConnectionErrorType.AvbInterfaceDownError,
        StreamConnectionEventType.DifferentGrandmasters => StreamConnectionErrorType.DifferentGrandmastersError,
        StreamConnectionEventType.TalkerAndListenerAvbInterfaceDown => StreamConnectionErrorType.TalkerAndListenerAvbInterfaceDown,
        StreamConnectionEventType.TalkerAvbInterfaceDown => StreamConnectionErrorType.TalkerAvbInterfaceDown,
        StreamConnectionEventType.ListenerAvbInterfaceDown => StreamConnectionErrorType.ListenerAvbInterfaceDown,
        StreamConnectionEventType.AcmpError => StreamConnectionErrorType.AcmpError,
        StreamConnectionEventType.MsrpErrorUnknown => StreamConnectionErrorType.MsrpErrorUnknown,
        StreamConnectionEventType.MsrpErrorInsufficientBandwidth => StreamConnectionErrorType.MsrpErrorInsufficientBandwidth,
        StreamConnectionEventType.MsrpErrorInsufficientResources => StreamConnectionErrorType.MsrpErrorInsufficientResources,
        StreamConnectionEventType.MsrpErrorInsufficientTrafficClassBandwidth => StreamConnectionErrorType.MsrpErrorInsufficientTrafficClassBandwidth,
        StreamConnectionEventType.MsrpErrorStreamIDInUse => StreamConnectionErrorType.MsrpErrorStreamIdInUse,
        StreamConnectionEventType.MsrpErrorStreamDestinationAddressInUse => StreamConnectionErrorType.MsrpErrorStreamDestinationAddressInUse,
        StreamConnectionEventType.MsrpErrorStreamPreemptedByHigherRank => StreamConnectionErrorType.MsrpErrormStreamPreemptedByHigherRank,
        StreamConnectionEventType.MsrpErrorLatencyHasChanged => StreamConnectionErrorType.MsrpErrorLatencyHasChanged,
        StreamConnectionEventType.MsrpErrorEgressPortNotAVBCapable => StreamConnectionErrorType.MsrpErrorEgressPortNotAvbCapable,
        StreamConnectionEventType.MsrpErrorUseDifferentDestinationAddress => StreamConnectionErrorType.MsrpErrorUseDifferentDestinationAddress,
        StreamConnectionEventType.MsrpErrorOutOfMsrpResources => StreamConnectionErrorType.MsrpErrorOutOfMsrpResources,
        StreamConnectionEventType.MsrpErrorOutOfMmrpResources => StreamConnectionErrorType.MsrpErrorOutOfMmrpResources,
        StreamConnectionEventType.MsrpErrorCannotStoreDestinationAddress => StreamConnectionErrorType.MsrpErrorCannotStoreDestinationAddress,
        StreamConnectionEventType.MsrpErrorPriorityIsNotAnSRClass => StreamConnectionErrorType.MsrpErrorPriorityIsNotAnSrClass,
        StreamConnectionEventType.MsrpErrorMaxFrameSizeTooLarge => StreamConnectionErrorType.MsrpErrorMaxFrameSizeTooLarge,
        StreamConnectionEventType.MsrpErrorMaxFanInPortsLimitReached => StreamConnectionErrorType.MsrpErrorMaxFanInPortsLimitReached,
        StreamConnectionEventType.MsrpErrorFirstValueChangedForStreamId => StreamConnectionErrorType.MsrpErrorFirstValueChangedForStreamId,
        StreamConnectionEventType.MsrpErrorVLANBlockedOnEgress => StreamConnectionErrorType.MsrpErrorVlanBlockedOnEgress,
        StreamConnectionEventType.MsrpErrorVLANTaggingDisabledOnEgress => StreamConnectionErrorType.MsrpErrorVlanTaggingDisabledOnEgress,
        StreamConnectionEventType.MsrpErrorSrClassPriorityMismatch => StreamConnectionErrorType.MsrpErrorSrClassPriorityMismatch,
        _ => StreamConnectionErrorType.Unknown
    };
};
