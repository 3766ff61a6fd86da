/*
 * Lists MSRP failure codes in a byte-backed enum, so every value fits one octet. Named values run
 * from 0 to 19, with NoFailure as 0 and therefore the default. Casting any byte from 0 to 19
 * yields a named member; larger bytes give unnamed values that print as numbers.
 */
namespace ControllerServiceModel.Datastore
{
    /// <summary>
    /// FailureCode as defined in Clause 35.2.2.8.6.
    /// </summary>
    public enum MsrpFailureCode: byte
    {
        NoFailure = 0,
        InsufficientBandwidth = 1,
        InsufficientResources = 2,
        InsufficientTrafficClassBandwidth = 3,
        StreamIDInUse = 4,
        StreamDestinationAddressInUse = 5,
        StreamPreemptedByHigherRank = 6,
        LatencyHasChanged = 7,
        EgressPortNotAVBCapable = 8,
        UseDifferentDestinationAddress = 9,
        OutOfMSRPResources = 10,
        OutOfMMRPResources = 11,
        CannotStoreDestinationAddress = 12,
        PriorityIsNotAnSRClass = 13,
        MaxFrameSizeTooLarge = 14,
        MaxFanInPortsLimitReached = 15,
        FirstValueChangedForStreamID = 16,
        VlanBlockedOnEgress = 17,
        VlanTaggingDisabledOnEgress = 18,
        SrClassPriorityMismatch = 19,

        /// <summary>
        /// The members from here on are aliases only, each reusing a value above. Enum.Parse
        /// accepts either spelling, but ToString on a duplicated value returns one of its names
        /// with no guaranteed choice.
        /// </summary>
        InsufficientBridgeResources = InsufficientResources,
        InsufficientBandwidthForTrafficClass = InsufficientTrafficClassBandwidth,
        StreamIdAlreadyInUse = StreamIDInUse,
        StreamDestinationAddressAlreadyInUse = StreamDestinationAddressInUse,
        EgressPortIsNotAvbCapable = EgressPortNotAVBCapable,
        OutOfMmrpResources = OutOfMMRPResources,
        RequestedPriorityIsNotAnSrClassPriority = PriorityIsNotAnSRClass,
        MaxFrameSizeTooLargeForMedia = MaxFrameSizeTooLarge,
        ChangeInFirstValueForRegisteredStream = FirstValueChangedForStreamID,
        VlanBlockedOnEgressPort = VlanBlockedOnEgress,
        VlanTaggingDisabledOnEgressPort = VlanTaggingDisabledOnEgress,
    }
}
