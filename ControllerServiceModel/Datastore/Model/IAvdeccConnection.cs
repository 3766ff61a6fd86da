/*
 * Defines the connection type and status enums and the read-only shape of one listener-to-talker
 * stream connection. Both enums carry many alias names that share numeric values with a canonical
 * member. Comparisons and switches therefore treat aliases as the same value, and a switch cannot
 * list two aliases of one value as separate cases because that gives duplicate case labels.
 */
namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// Only three distinct values exist, Unknown 0, CRF 1 and Audio 2; Unknown is also the enum's
    /// default.
    /// </summary>
    public enum AvdeccConnectionType
    {
        Unknown,
        CRF,
        Audio,

        Crf = CRF,
        Undefined = Unknown,
        None = Unknown,
        Default = Unknown,
        NondefaultConnect = Unknown,
        /// <summary>
        /// AudioSyncSource, Fast_NoAcmp and Rcvd all equal CRF, 1, while Sent equals Audio, 2, so a
        /// sent connection and a received one have different types.
        /// </summary>
        AudioSyncSource = CRF,
        Fast_NoAcmp = CRF,
        Sent = Audio,
        Rcvd = CRF,
    }

    /// <summary>
    /// Model connection between Listener and Talker
    /// </summary>
    public interface IAvdeccConnection
    {
        /// <summary>
        /// MSRP errors are 200 plus the MsrpFailureCode value, for example InsufficientBandwidth 1
        /// maps to 201; keep both enums aligned.
        /// </summary>
        public enum AvdeccConnectionStatus
        {
            /// <summary>
            /// CONNECTED is 0 and so is default(AvdeccConnectionStatus); a status field that was
            /// never set reads as connected.
            /// </summary>
            CONNECTED = 0,
            TALKER_OFFLINE = 1,
            /// <summary>
            /// Values 2 and 4 have no name, so casting those numbers gives an unnamed status.
            /// </summary>
            DIFFERENT_AVB_INTERFACES_ERROR = 3,
            DIFFERENT_GRANDMASTERS_ERROR = 5,
            TALKER_AND_LISTENER_AVB_INTERFACE_DOWN = 6,
            TALKER_AVB_INTERFACE_DOWN = 7,
            LISTENER_AVB_INTERFACE_DOWN = 8,

            /// <summary>
            /// The whole MSRP block can be tested with the range 200 to 219; for example 213 is 200
            /// plus 13, the priority-not-an-SR-class code.
            /// </summary>
            MSRP_ERROR_UNKNOWN = 200,
            MSRP_ERROR_INSUFFICIENT_BANDWIDTH = 201,
            MSRP_ERROR_INSUFFICIENT_RESOURCES = 202,
            MSRP_ERROR_INSUFFICIENT_TRAFFIC_CLASS_BANDWIDTH = 203,
            MSRP_ERROR_STREAM_ID_IN_USE = 204,
            MSRP_ERROR_STREAM_DESTINATION_ADDRESS_IN_USE = 205,
            MSRP_ERROR_STREAM_PREEMPTED_BY_HIGHER_RANK = 206,
            MSRP_ERROR_LATENCY_HAS_CHANGED = 207,
            MSRP_ERROR_EGRESS_PORT_NOT_AVB_CAPABLE = 208,
            MSRP_ERROR_USE_DIFFERENT_DESTINATION_ADDRESS = 209,
            MSRP_ERROR_OUT_OF_MSRP_RESOURCES = 210,
            MSRP_ERROR_OUT_OF_MMRP_RESOURCES = 211,
            MSRP_ERROR_CANNOT_STORE_DESTINATION_ADDRESS = 212,
            MSRP_ERROR_PRIORITY_IS_NOT_AN_SR_CLASS = 213,
            MSRP_ERROR_MAX_FRAME_SIZE_TOO_LARGE = 214,
            MSRP_ERROR_MAX_FAN_IN_PORTS_LIMIT_REACHED = 215,
            MSRP_ERROR_FIRST_VALUE_CHANGED_FOR_STREAM_ID = 216,
            MSRP_ERROR_VLAN_BLOCKED_ON_EGRESS = 217,
            MSRP_ERROR_VLAN_TAGGING_DISABLED_ON_EGRESS = 218,
            MSRP_ERROR_SR_CLASS_PRIORITY_MISMATCH = 219,
            
            /// <summary>
            /// ACMP_ERROR, UNKNOWN_ERROR and DISCONNECT sit outside the MSRP range of 200 to 219.
            /// </summary>
            ACMP_ERROR = 901,

            /// <summary>
            /// UNKNOWN_ERROR is 903 and DISCONNECT is 999; 902 is not named.
            /// </summary>
            UNKNOWN_ERROR = 903,
            DISCONNECT = 999,

            /// <summary>
            /// These three are distinct values of their own, 996 to 998, not aliases, and sit just
            /// below DISCONNECT.
            /// </summary>
            NotConnected = 996,
            Redundant = 997,
            FastConnectInProgress = 998,

            /// <summary>
            /// The aliases start here; Connected, Success and Established all equal 0.
            /// </summary>
            Connected = CONNECTED,
            Success = CONNECTED,
            Established = CONNECTED,
            TalkerOffline = TALKER_OFFLINE,
            /// <summary>
            /// Pending equals TALKER_OFFLINE, 1, so a pending connection cannot be told apart from
            /// an offline talker by value.
            /// </summary>
            Pending = TALKER_OFFLINE,
            DifferentAvbInterfacesError = DIFFERENT_AVB_INTERFACES_ERROR,
            /// <summary>
            /// InconsistentConnection is the same value, 3, as the different AVB interfaces error.
            /// </summary>
            InconsistentConnection = DIFFERENT_AVB_INTERFACES_ERROR,
            DifferentGrandmastersError = DIFFERENT_GRANDMASTERS_ERROR,
            /// <summary>
            /// The DifferentGrandmaster names cover 5, and the ones below also alias the
            /// interface-down codes 6, 7 and 8.
            /// </summary>
            DifferentGrandmaster = DIFFERENT_GRANDMASTERS_ERROR,
            ListenerAndTalkerAvdeccInterfaceDown = TALKER_AND_LISTENER_AVB_INTERFACE_DOWN,
            DifferentGrandmasterBothAvbsDown = TALKER_AND_LISTENER_AVB_INTERFACE_DOWN,
            TalkerAvdeccInterfaceDown = TALKER_AVB_INTERFACE_DOWN,
            DifferentGrandmasterTalkerAvbDown = TALKER_AVB_INTERFACE_DOWN,
            ListenerAvdeccInterfaceDown = LISTENER_AVB_INTERFACE_DOWN,
            DifferentGrandmasterListenerAvbDown = LISTENER_AVB_INTERFACE_DOWN,

            MSRP_Error_Unknown = MSRP_ERROR_UNKNOWN,
            /// <summary>
            /// Msrp is the general MSRP code, 200.
            /// </summary>
            Msrp = MSRP_ERROR_UNKNOWN,
            MSRP_Error_InsufficientBandwidth = MSRP_ERROR_INSUFFICIENT_BANDWIDTH,
            InsufficientBandwidth = MSRP_ERROR_INSUFFICIENT_BANDWIDTH,
            MSRP_Error_InsufficientResources = MSRP_ERROR_INSUFFICIENT_RESOURCES,
            /// <summary>
            /// InsufficientBridgeResources equals 202.
            /// </summary>
            InsufficientBridgeResources = MSRP_ERROR_INSUFFICIENT_RESOURCES,
            MSRP_Error_InsufficientTrafficClassBandwidth = MSRP_ERROR_INSUFFICIENT_TRAFFIC_CLASS_BANDWIDTH,
            InsufficientBandwidthForTrafficClass = MSRP_ERROR_INSUFFICIENT_TRAFFIC_CLASS_BANDWIDTH,
            MSRP_Error_StreamIDInUse = MSRP_ERROR_STREAM_ID_IN_USE,
            StreamIdAlreadyInUse = MSRP_ERROR_STREAM_ID_IN_USE,
            MSRP_Error_StreamDestinationAddressInUse = MSRP_ERROR_STREAM_DESTINATION_ADDRESS_IN_USE,
            StreamDestinationAddressAlreadyInUse = MSRP_ERROR_STREAM_DESTINATION_ADDRESS_IN_USE,
            MSRP_Error_StreamPreemptedByHigherRank = MSRP_ERROR_STREAM_PREEMPTED_BY_HIGHER_RANK,
            StreamPreemptedByHigherRank = MSRP_ERROR_STREAM_PREEMPTED_BY_HIGHER_RANK,
            MSRP_Error_LatencyHasChanged = MSRP_ERROR_LATENCY_HAS_CHANGED,
            LatencyHasChanged = MSRP_ERROR_LATENCY_HAS_CHANGED,
            MSRP_Error_EgressPortIsNotAvbCapable = MSRP_ERROR_EGRESS_PORT_NOT_AVB_CAPABLE,
            EgressPortIsNotAvbCapable = MSRP_ERROR_EGRESS_PORT_NOT_AVB_CAPABLE,
            MSRP_Error_UseDifferentDestinationAddress = MSRP_ERROR_USE_DIFFERENT_DESTINATION_ADDRESS,
            UseDifferentDestinationAddress = MSRP_ERROR_USE_DIFFERENT_DESTINATION_ADDRESS,
            MSRP_Error_OutOfMSRPResources = MSRP_ERROR_OUT_OF_MSRP_RESOURCES,
            OutOfMSRPResources = MSRP_ERROR_OUT_OF_MSRP_RESOURCES,
            MSRP_Error_OutOfMMRPResources = MSRP_ERROR_OUT_OF_MMRP_RESOURCES,
            OutOfMmrpResources = MSRP_ERROR_OUT_OF_MMRP_RESOURCES,
            MSRP_Error_CannotStoreDestinationAddress = MSRP_ERROR_CANNOT_STORE_DESTINATION_ADDRESS,
            CannotStoreDestinationAddress = MSRP_ERROR_CANNOT_STORE_DESTINATION_ADDRESS,
            MSRP_Error_PriorityIsNotAnSRClass = MSRP_ERROR_PRIORITY_IS_NOT_AN_SR_CLASS,
            RequestedPriorityIsNotAnSrClassPriority = MSRP_ERROR_PRIORITY_IS_NOT_AN_SR_CLASS,
            MSRP_Error_MaxFrameSizeTooLargeForMedia = MSRP_ERROR_MAX_FRAME_SIZE_TOO_LARGE,
            MaxFrameSizeTooLargeForMedia = MSRP_ERROR_MAX_FRAME_SIZE_TOO_LARGE,
            MSRP_Error_MaxFanInPortsLimitReached = MSRP_ERROR_MAX_FAN_IN_PORTS_LIMIT_REACHED,
            MaxFanInPortsLimitReached = MSRP_ERROR_MAX_FAN_IN_PORTS_LIMIT_REACHED,
            MSRP_Error_FIrstValueChangeForThisStreamID = MSRP_ERROR_FIRST_VALUE_CHANGED_FOR_STREAM_ID,
            ChangeInFirstValueForRegisteredStream = MSRP_ERROR_FIRST_VALUE_CHANGED_FOR_STREAM_ID,
            MSRP_Error_VlanBlockedOnEgress = MSRP_ERROR_VLAN_BLOCKED_ON_EGRESS,
            VlanBlockedOnEgressPort = MSRP_ERROR_VLAN_BLOCKED_ON_EGRESS,
            MSRP_Error_VlanTaggingDisabledOnEgress = MSRP_ERROR_VLAN_TAGGING_DISABLED_ON_EGRESS,
            VlanTaggingDisabledOnEgressPort = MSRP_ERROR_VLAN_TAGGING_DISABLED_ON_EGRESS,
            MSRP_Error_SRClassPriorityMismatch = MSRP_ERROR_SR_CLASS_PRIORITY_MISMATCH,
            SrClassPriorityMismatch = MSRP_ERROR_SR_CLASS_PRIORITY_MISMATCH,

            AcmpError = ACMP_ERROR,
            /// <summary>
            /// Acmp and AcmpError both equal 901.
            /// </summary>
            Acmp = ACMP_ERROR,
            UnknowError = UNKNOWN_ERROR,
            /// <summary>
            /// NotSupported equals UNKNOWN_ERROR, 903.
            /// </summary>
            NotSupported = UNKNOWN_ERROR,
            /// <summary>
            /// Unformed equals DISCONNECT, 999.
            /// </summary>
            Unformed = DISCONNECT,
        }

        /// <summary>
        /// The listener end of a connection is given by an entity ID and a stream index; the talker
        /// end below uses the same pair.
        /// </summary>
        public ulong ListenerEntityId { get; }

        public ushort ListenerStreamIndex { get; }

        public ulong TalkerEntityId { get; }

        public ushort TalkerStreamIndex { get; }

        /// <summary>
        /// Status holds the result code of the connection, and ConnectionType gives its kind
        /// separately.
        /// </summary>
        public AvdeccConnectionStatus Status { get; }

        public AvdeccConnectionType ConnectionType { get; }
    }
}
