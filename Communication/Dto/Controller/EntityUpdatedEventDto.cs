using System.Collections.Immutable;

namespace Communication.Dto.Controller;

/// <summary>
/// The same details as EntityOnlineEventDto, in the same order, without IsVirtual.
/// </summary>
public record EntityUpdatedEventDto(UInt64 Id,
                                    string Name,
                                    string Vendor,
                                    string Firmware,
                                    string ModelType,
                                    ICollection<AvbStreamDto> InputAudioStreams,
                                    ICollection<AvbStreamDto> OutputAudioStreams,
                                    ICollection<ClockDomainDto> ClockDomains,
                                    ICollection<AvbStreamDto> InputClockStreams,
                                    ICollection<AvbStreamDto> OutputClockStreams,
                                    bool DynamicInputMappingSupported,
                                    bool DynamicOutputMappingSupported,
                                    ImmutableDictionary<uint, AudioClusterDto> InputClusters,
                                    ImmutableDictionary<uint, AudioClusterDto> OutputClusters,
                                    ImmutableDictionary<ushort, AvbInterfaceDto> AvbInterfaces,
                                    ImmutableDictionary<ushort, ConfigurationDto> Configurations,
                                    ImmutableDictionary<ushort, AudioUnitDto> AudioUnits,
                                    CalvetroCompliance Calvetro,
                                    UInt64 LockingControllerEntityId,
                                    bool IsIdentifying,
                                    UInt64 FirmwareUpgradeMaxLength,
                                    UInt64 EntityModelId,
                                    UnsolicitedRegistrationStateDto UnsolicitedRegistrationState,
                                    ClockDomainStateDto ClockDomainState,
                                    DeviceSystemIdDto SystemId,
                                    string SupportedCalvetroVersion,
                                    string AdvertisedCalvetroVersion,
                                    List<string> IncompabilityReasons);
