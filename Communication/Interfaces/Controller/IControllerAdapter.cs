/*
 * Declares the controller commands for naming, binding and unbinding streams, clock domain and
 * source selection, exclusive access, configuration and sampling rate, identification, virtual
 * entities, network state export and load, firmware upgrade and reset. Every command returns a
 * Task. Entity discovery events arrive through the base adapter's EventReceived between
 * StartListening and StopListening.
 */
using Communication.Dto.Controller;
using Communication.Dto.StreamConnection;

namespace Communication.Interfaces.Controller;

/// <summary>
/// Commands to the controller service, and the entity discovery events.
/// </summary>
public interface IControllerAdapter : IBaseAdapter<EntityDiscoveryEventReceivedEventArgs>
{
    Task SetEntityName(ulong entityId, string newName);

    Task BindStreams(List<StreamConnectionIdDto> connections);

    Task BindFirstCommonStreamOfListeners(IEnumerable<ulong> listenersEntityId, ulong talkerEntityId, ushort talkerStreamIndex);

    Task UnbindStream(ulong listenerEntityId, ushort listenerStreamIndex);

    Task UnbindStreams(Dictionary<ulong, List<ushort>> streamIdentifiers);

    Task SelectClockDomainReference(ulong referenceEntityId, IEnumerable<ulong> followersEntityId, ClockDomainReferenceFrequency freq);

    Task SelectClockSource(ulong entityId, ushort clockDomainIndex, ushort sourceClockIndex);

    Task RequestExclusiveAccess(ulong entityId);

    Task ReleaseExclusiveAccess(ulong entityId);

    Task SelectConfiguration(ulong entityId, uint configurationIndex);

    Task SetSamplingRate(uint samplingRate, IEnumerable<ulong> entityIdList);

    Task Identify(ulong entityId, uint durationMs);

    /// <summary>
    /// The defaults give one device with configuration 0, and startIndex stays null unless it is
    /// passed.
    /// </summary>
    Task LoadVirtualEntityModel(byte[] bytes, string name, uint numberOfDevices = 1, uint configurationIndex = 0, uint? startIndex = null);

    Task LoadVirtualEntities(byte[] bytes);

    Task UnloadVirtualEntities(IEnumerable<ulong> entityIdList, bool unbindAllStreams = false);

    /// <summary>
    /// The binary flag is passed through, and the exported state comes back as a byte array.
    /// </summary>
    Task<byte[]> ExportNetworkState(bool binary, CancellationToken cancellationToken);

    Task<List<PreloadEntityDto>> PreloadNetworkState(byte[] bytes);

    Task SubmitLoadNetworkState(byte[] bytes, Dictionary<ulong, ulong> entityIdToConfiguration);

    /// <summary>
    /// Upgrade progress is reported through progressHandler as FirmwareUpdateProgressData, and the
    /// token defaults to none.
    /// </summary>
    Task FirmwareUpgrade(ulong entityId, byte[] bytes, IProgress<FirmwareUpdateProgressData> progressHandler, CancellationToken cancellationToken = default);

    Task ResetEntityState(IEnumerable<ulong> entityIdList, bool resetName);
}
