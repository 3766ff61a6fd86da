namespace la.avdecc.entity.model {

/// <summary>
/// No member is zero, so a default value prints as 0; values 20 through 255 are unnamed.
/// </summary>
public enum MsrpFailureCode : byte {
  InsufficientBandwidth = 1,
  InsufficientBridgeResources = 2,
  InsufficientBandwidthForTrafficClass = 3,
  StreamIdAlreadyInUse = 4,
  StreamDestinationAddressAlreadyInUse = 5,
  StreamPreemptedByHigherRank = 6,
  LatencyHasChanged = 7,
  EgressPortIsNotAvbCapable = 8,
  UseDifferentDestinationAddress = 9,
  OutOfMSRPResources = 10,
  OutOfMmrpResources = 11,
  CannotStoreDestinationAddress = 12,
  RequestedPriorityIsNotAnSrClassPriority = 13,
  MaxFrameSizeTooLargeForMedia = 14,
  MaxFanInPortsLimitReached = 15,
  ChangeInFirstValueForRegisteredStream = 16,
  VlanBlockedOnEgressPort = 17,
  VlanTaggingDisabledOnEgressPort = 18,
  SrClassPriorityMismatch = 19
}

}
