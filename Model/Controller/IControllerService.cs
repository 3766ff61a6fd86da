/*
 * Gathers the asynchronous commands the application sends to devices by EntityId: stream binding
 * and unbinding, identify, exclusive access, clock and configuration selection, naming, sampling
 * rate, firmware upgrade, entity reset, and saving or loading network state. Loading is split into
 * PreloadNetworkState, which takes a file path and returns a list of preload entries, and
 * SubmitLoadNetworkState, which takes raw bytes plus an EntityId-to-EntityId dictionary.
 * PreviewBind is the only event it declares.
 */
using Communication.Dto.Controller;
using Communication.Interfaces.Controller;
using Model.SamplingRate;
using Model.StreamConnections;
using Model.StreamInfo;

namespace Model.Controller;

// Wrapper/Facade to the Controller
public interface IControllerService
{
    event EventHandler<PreviewBindEventArgs> PreviewBind;

    /// <summary>
    /// Many listeners share one talker and talker stream index in a single call.
    /// </summary>
    Task BindFirstCommonStreamOfListeners(List<EntityId> listenersEntityId, EntityId talkerEntityId, ushort talkerStreamIndex);
    Task BindStreams(IEnumerable<StreamConnectionId> connections);
    Task ExportNetworkState(string filename, bool binary, CancellationToken cancellationToken = default);
    /// <summary>
    /// Progress goes to the handler, and the token defaults to none, so the upgrade is cancelable
    /// only when a caller passes one.
    /// </summary>
    Task FirmwareUpgrade(EntityId entityId, byte[] bytes, IProgress<FirmwareUpdateProgressData> progressHandler, CancellationToken cancellationToken = default);
    Task Identify(EntityId entityId, uint durationMs);
    Task<List<PreloadEntityDto>> PreloadNetworkState(string path);
    Task ReleaseExclusiveAccess(EntityId entityId);
    Task RequestExclusiveAccess(EntityId entityId);
    Task SelectClockDomainLeader(EntityId entityId, Freq frequency);
    Task SelectClockSource(EntityId entityId, ushort index);
    Task SelectConfiguration(EntityId entityId, uint configurationIndex);
    Task SetDeviceName(EntityId entityId, string name);
    Task SetSamplingRate(Freq samplingRate, IEnumerable<EntityId> entityIdList);
    Task SubmitLoadNetworkState(byte[] bytes, Dictionary<EntityId, EntityId> entityIdToConfiguration);
    Task UnbindStream(EntityId listenerEntityId, ushort listenerStreamIndex);
    Task UnbindStreams(IEnumerable<ListenerStreamId> connectionDatas);
    Task ResetEntityState(IEnumerable<EntityId> entityIds, bool resetName);
}
