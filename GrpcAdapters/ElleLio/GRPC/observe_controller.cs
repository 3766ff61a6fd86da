/*
 * Defines the enum types exchanged with the ElleLio gRPC service: compliance and load-error codes,
 * controller, connection and discovery event kinds, abort and precondition reasons,
 * firmware-upgrade stages, counter keys, clock-domain settings, notification levels and types, and
 * feature flags. Each member carries an OriginalName attribute from Google.Protobuf.Reflection
 * that holds the schema name. The protobuf library uses that name instead of the C# member name
 * when it formats or parses these values as JSON text. The types hold no logic; they only give
 * names to the numbers that travel in messages.
 */
using Google.Protobuf.Reflection;

namespace ElleLio.GRPC
{
    /// <summary>
    /// In proto3 an unset enum field reads as its zero member, so a message that omits the
    /// compliance field is seen as NotCalvetro, not as NotCertified.
    /// </summary>
    public enum CalvetroCompliance
    {
        [OriginalName("NotCalvetro")] NotCalvetro = 0,
        [OriginalName("NotCertified")] NotCertified = 1,
        [OriginalName("Certified")] Certified = 2,
    }

    /// <summary>
    /// NoError is zero, so an unset error field reads as success; every other member is a failure
    /// code, and the values run without gaps from 0 to 16.
    /// </summary>
    public enum EntityLoadErrorType
    {
        [OriginalName("NO_ERROR")] NoError = 0,
        [OriginalName("ACCESS_DENIED")] AccessDenied = 1,
        [OriginalName("FILE_READ_ERROR")] FileReadError = 2,
        [OriginalName("INCOMPATIBLE_DUMP_VERSION")] IncompatibleDumpVersion = 3,
        [OriginalName("PARSE_ERROR")] ParseError = 4,
        [OriginalName("MISSING_KEY")] MissingKey = 5,
        [OriginalName("INVALID_KEY")] InvalidKey = 6,
        [OriginalName("INVALID_VALUE")] InvalidValue = 7,
        [OriginalName("OTHER_ERROR")] OtherError = 8,
        [OriginalName("DUPLICATE_ENTITY_ID")] DuplicateEntityId = 9,
        [OriginalName("NOT_COMPLIANT")] NotCompliant = 10,
        [OriginalName("INCOMPLETE")] Incomplete = 11,
        [OriginalName("MISSING_INFORMATION")] MissingInformation = 12,
        [OriginalName("INCOMPATIBLE_ENTITY_MODEL_VERSION")] IncompatibleEntityModelVersion = 13,
        [OriginalName("NOT_SUPPORTED")] NotSupported = 14,
        [OriginalName("INTERNAL_ERROR")] InternalError = 15,
        [OriginalName("CONTROLLER_NOT_ONLINE")] ControllerNotOnline = 16,
    }

    /// <summary>
    /// SelectedInterfacesChanged is zero, so an event whose type is not set reads as an interface
    /// change.
    /// </summary>
    public enum ControllerEventType
    {
        [OriginalName("SELECTED_INTERFACES_CHANGED")] SelectedInterfacesChanged = 0,
        [OriginalName("ONLINE_STATUS_CHANGED")] OnlineStatusChanged = 1,
    }

    /// <summary>
    /// Values fall in bands: 0 to 8 for link and talker states, 200 to 219 for MSRP errors, 901 and
    /// 903 for ACMP errors, and 999 for Disconnected. A range test such as value &gt;= 200 and
    /// value &lt;= 219 picks out the MSRP errors. Connected is zero, so a status that is not set
    /// reads as connected.
    /// </summary>
    public enum ConnectionStatus
    {
        // Connection Statuses
        [OriginalName("CONNECTED")] Connected = 0,
        [OriginalName("TALKER_OFFLINE")] TalkerOffline = 1,
        [OriginalName("FORMAT_ERROR")] FormatError = 2,
        [OriginalName("DIFFERENT_AVB_INTERFACES_ERROR")] DifferentAvbInterfacesError = 3,
        [OriginalName("AVB_INTERFACE_DOWN_ERROR")] AvbInterfaceDownError = 4,
        [OriginalName("DIFFERENT_GRANDMASTERS_ERROR")] DifferentGrandmastersError = 5,
        [OriginalName("TALKER_AND_LISTENER_AVB_INTERFACE_DOWN")] TalkerAndListenerAvbInterfaceDown = 6,
        [OriginalName("TALKER_AVB_INTERFACE_DOWN")] TalkerAvbInterfaceDown = 7,
        [OriginalName("LISTENER_AVB_INTERFACE_DOWN")] ListenerAvbInterfaceDown = 8,

        // MSRP Error Values
        [OriginalName("MSRP_ERROR_UNKNOWN")] MsrpErrorUnknown = 200,
        [OriginalName("MSRP_ERROR_INSUFFICIENT_BANDWIDTH")] MsrpErrorInsufficientBandwidth = 201,
        [OriginalName("MSRP_ERROR_INSUFFICIENT_RESOURCES")] MsrpErrorInsufficientResources = 202,
        [OriginalName("MSRP_ERROR_INSUFFICIENT_TRAFFIC_CLASS_BANDWIDTH")] MsrpErrorInsufficientTrafficClassBandwidth = 203,
        [OriginalName("MSRP_ERROR_STREAM_ID_IN_USE")] MsrpErrorStreamIdInUse = 204,
        [OriginalName("MSRP_ERROR_STREAM_DESTINATION_ADDRESS_IN_USE")] MsrpErrorStreamDestinationAddressInUse = 205,
        [OriginalName("MSRP_ERROR_STREAM_PREEMPTED_BY_HIGHER_RANK")] MsrpErrorStreamPreemptedByHigherRank = 206,
        [OriginalName("MSRP_ERROR_LATENCY_HAS_CHANGED")] MsrpErrorLatencyHasChanged = 207,
        [OriginalName("MSRP_ERROR_EGRESS_PORT_NOT_AVB_CAPABLE")] MsrpErrorEgressPortNotAvbCapable = 208,
        [OriginalName("MSRP_ERROR_USE_DIFFERENT_DESTINATION_ADDRESS")] MsrpErrorUseDifferentDestinationAddress = 209,
        [OriginalName("MSRP_ERROR_OUT_OF_MSRP_RESOURCES")] MsrpErrorOutOfMsrpResources = 210,
        [OriginalName("MSRP_ERROR_OUT_OF_MMRP_RESOURCES")] MsrpErrorOutOfMmrpResources = 211,
        [OriginalName("MSRP_ERROR_CANNOT_STORE_DESTINATION_ADDRESS")] MsrpErrorCannotStoreDestinationAddress = 212,
        [OriginalName("MSRP_ERROR_PRIORITY_IS_NOT_AN_SR_CLASS")] MsrpErrorPriorityIsNotAnSrClass = 213,
        [OriginalName("MSRP_ERROR_MAX_FRAME_SIZE_TOO_LARGE")] MsrpErrorMaxFrameSizeTooLarge = 214,
        [OriginalName("MSRP_ERROR_MAX_FAN_IN_PORTS_LIMIT_REACHED")] MsrpErrorMaxFanInPortsLimitReached = 215,
        [OriginalName("MSRP_ERROR_FIRST_VALUE_CHANGED_FOR_STREAM_ID")] MsrpErrorFirstValueChangedForStreamId = 216,
        [OriginalName("MSRP_ERROR_VLAN_BLOCKED_ON_EGRESS")] MsrpErrorVlanBlockedOnEgress = 217,
        [OriginalName("MSRP_ERROR_VLAN_TAGGING_DISABLED_ON_EGRESS")] MsrpErrorVlanTaggingDisabledOnEgress = 218,
        [OriginalName("MSRP_ERROR_SR_CLASS_PRIORITY_MISMATCH")] MsrpErrorSrClassPriorityMismatch = 219,

        // ACMP Error Values
        [OriginalName("ACMP_ERROR")] AcmpError = 901,
        [OriginalName("UNKNOWN_ERROR")] UnknownError = 903,

        /// <summary>
        /// Disconnected sits at 999, apart from every error band.
        /// </summary>
        [OriginalName("DISCONNECTED")] Disconnected = 999,
    }

    /// <summary>
    /// Unknown is zero, so a reply with no reason set reads as Unknown.
    /// </summary>
    public enum AbortedReason
    {
        [OriginalName("UNKNOWN")] Unknown = 0,
        [OriginalName("LOCKED")] Locked = 1,
        [OriginalName("NOT_DISCOVERED")] NotDiscovered = 2,
        [OriginalName("STREAM_IS_RUNNING")] StreamIsRunning = 3,
    }

    public enum FailedPreconditionType
    {
        [OriginalName("UNKNOWN_FAILED_PRECONDITION_TYPE")] UnknownFailedPreconditionType = 0,
        [OriginalName("COULD_NOT_START_OFFLINE_ENDPOINT")] CouldNotStartOfflineEndpoint = 1,
    }

    /// <summary>
    /// Each working stage is followed by its error stage: Starting 0 and StartError 1, Uploading 2
    /// and UploadError 3, Storing 4 and StoreError 5, then Complete 6. An odd value therefore
    /// always marks an error stage.
    /// </summary>
    public enum FirmwareUpgradeState
    {
        [OriginalName("STARTING")] Starting = 0,
        [OriginalName("START_ERROR")] StartError = 1,
        [OriginalName("UPLOADING")] Uploading = 2,
        [OriginalName("UPLOAD_ERROR")] UploadError = 3,
        [OriginalName("STORING")] Storing = 4,
        [OriginalName("STORE_ERROR")] StoreError = 5,
        [OriginalName("COMPLETE")] Complete = 6,
    }

    /// <summary>
    /// Zero is reserved for the Empty key, so an unset key never matches a real counter such as
    /// AecpTimeout 1.
    /// </summary>
    public enum EntityCounterKey
    {
        [OriginalName("EmptyEntityCounterKey")] EmptyEntityCounterKey = 0,
        [OriginalName("AecpTimeout")] AecpTimeout = 1,
        [OriginalName("AecpRetry")] AecpRetry = 2,
    }

    /// <summary>
    /// As with the entity counters, zero is the Empty key and the real counters start at 1.
    /// </summary>
    public enum InputStreamCounterKey
    {
        [OriginalName("EmptyInputStreamCounterKey")] EmptyInputStreamCounterKey = 0,
        [OriginalName("StreamInterrupted")] StreamInterrupted = 1,
        [OriginalName("SeqNumMismatch")] SeqNumMismatch = 2,
        [OriginalName("UnsupportedFormat")] UnsupportedFormat = 3,
        [OriginalName("LateTimestamp")] LateTimestamp = 4,
        [OriginalName("EarlyTimestamp")] EarlyTimestamp = 5,
    }

    /// <summary>
    /// OriginalName keeps the capital A of the schema names, while the C# members read
    /// IsOneOfAleader, CanBeAleader and CannotBeAleader; JSON text must use the attribute spelling.
    /// </summary>
    public enum ClockDomainLeaderState
    {
        [OriginalName("UnknownLeaderState")] UnknownLeaderState = 0,
        [OriginalName("IsGlobalLeader")] IsGlobalLeader = 1,
        [OriginalName("IsOneOfALeader")] IsOneOfAleader = 2,
        [OriginalName("CanBeALeader")] CanBeAleader = 3,
        [OriginalName("CannotBeALeader")] CannotBeAleader = 4,
    }

    /// <summary>
    /// Schema names such as CRF48_0kHz are kept only in the attribute; the C# members are Crf480KHz
    /// and Crf441KHz, and the 48 kHz member is the zero default.
    /// </summary>
    public enum ClockDomainReferenceClock
    {
        [OriginalName("CRF48_0kHz")] Crf480KHz = 0,
        [OriginalName("CRF44_1kHz")] Crf441KHz = 1,
    }

    /// <summary>
    /// Internal is zero, so it is the value read when the source type is unset.
    /// </summary>
    public enum ClockSourceType
    {
        [OriginalName("INTERNAL")] Internal = 0,
        [OriginalName("EXTERNAL")] External = 1,
        [OriginalName("CLOCK_INPUT_STREAM")] ClockInputStream = 2,
        [OriginalName("AUDIO_INPUT_STREAM")] AudioInputStream = 3,
    }

    /// <summary>
    /// NeverRegistered is zero; the two Unregistered members record which side ended the
    /// registration.
    /// </summary>
    public enum UnsolicitedRegisterState
    {
        [OriginalName("NeverRegistered")] NeverRegistered = 0,
        [OriginalName("Registered")] Registered = 1,
        [OriginalName("UnregisteredByController")] UnregisteredByController = 2,
        [OriginalName("UnregisteredByEntity")] UnregisteredByEntity = 3,
    }

    /// <summary>
    /// Levels run from Error 0 to Trace 4, so a larger number means a more detailed level.
    /// </summary>
    public enum MessageCenterNotificationLogLevel
    {
        [OriginalName("Error")] Error = 0,
        [OriginalName("Warning")] Warning = 1,
        [OriginalName("Info")] Info = 2,
        [OriginalName("Debug")] Debug = 3,
        [OriginalName("Trace")] Trace = 4,
    }

    /// <summary>
    /// The numbers 3 and 5 are skipped, so the values do not form a dense range, and a lookup
    /// indexed by value must allow for the gaps.
    /// </summary>
    public enum MessageCenterNotificationType
    {
        [OriginalName("EntityDiscovered")] EntityDiscovered = 0,
        [OriginalName("EntityOffline")] EntityOffline = 1,
        [OriginalName("RedundancySameGptpGrandleader")] RedundancySameGptpGrandleader = 2,
        [OriginalName("RedundancySameGptpGrandleaderCleared")] RedundancySameGptpGrandleaderCleared = 4,
        /// <summary>
        /// The C# name lowercases the run of capitals, giving StreamInputMsrperrorSet, while
        /// OriginalName keeps StreamInputMSRPErrorSet.
        /// </summary>
        [OriginalName("StreamInputMSRPErrorSet")] StreamInputMsrperrorSet = 6,
        [OriginalName("StreamInputMSRPErrorCleared")] StreamInputMsrperrorCleared = 7,
        [OriginalName("StreamInputNotLockedSet")] StreamInputNotLockedSet = 8,
        [OriginalName("StreamInputNotLockedCleared")] StreamInputNotLockedCleared = 9,
        [OriginalName("ListenerConnectionTalkerOfflineSet")] ListenerConnectionTalkerOfflineSet = 10,
        [OriginalName("ListenerConnectionTalkerOfflineCleared")] ListenerConnectionTalkerOfflineCleared = 11,
        [OriginalName("CaptureLibraryVersion")] CaptureLibraryVersion = 12,
        [OriginalName("NetworkInterfaceDiscovered")] NetworkInterfaceDiscovered = 13,
        [OriginalName("DebugSystemLog")] DebugSystemLog = 14,
        [OriginalName("EntityWithActiveAudioListenersOffline")] EntityWithActiveAudioListenersOffline = 15,
        [OriginalName("EntityWithActiveCRFListenersOffline")] EntityWithActiveCrflistenersOffline = 16,
        [OriginalName("MultipleClockDomainsErrorSet")] MultipleClockDomainsErrorSet = 17,
        [OriginalName("MultipleClockDomainsErrorCleared")] MultipleClockDomainsErrorCleared = 18,
        [OriginalName("EntityConfigurationNonCalvetroCompilant")] EntityConfigurationNonCalvetroCompilant = 19,
    }

    /// <summary>
    /// Added is zero, so a network interface event with no type set reads as an addition.
    /// </summary>
    public enum NetworkInterfacesEventType
    {
        [OriginalName("ADDED")] Added = 0,
        [OriginalName("REMOVED")] Removed = 1,
        [OriginalName("UPDATED")] Updated = 2,
    }

    public enum ConnectionType
    {
        [OriginalName("Unknown")] Unknown = 0,
        [OriginalName("CRF")] Crf = 1,
        [OriginalName("Audio")] Audio = 2,
    }

    /// <summary>
    /// EntityOnline is zero and is the value read when the discovery event type is unset.
    /// </summary>
    public enum EntityDiscoverEventType
    {
        [OriginalName("ENTITY_ONLINE")] EntityOnline = 0,
        [OriginalName("ENTITY_UPDATED")] EntityUpdated = 1,
        [OriginalName("ENTITY_OFFLINE")] EntityOffline = 2,
    }

    /// <summary>
    /// SystemId is zero, the value of an unset feature kind.
    /// </summary>
    public enum FeatureFlagKind
    {
        [OriginalName("SYSTEM_ID")] SystemId = 0,
        [OriginalName("SIGNALING")] Signaling = 1,
        [OriginalName("FAST_ENUMERATION")] FastEnumeration = 2,
        [OriginalName("GALRILOR_CACHE")] GalrilorCache = 3,
    }
}
