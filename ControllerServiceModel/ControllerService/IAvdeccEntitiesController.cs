/*
 * Declares the contract for one AVDECC controller entity, identified by its prog id and its own
 * entity ID. It joins online status, the entity data store and disposal into one interface.
 * Through properties it exposes the per-controller providers and data stores for connections,
 * channel mappings, stream info, audio clusters, counters, AVB interfaces and pending operations.
 * Its methods send commands to remote entities chosen by entity ID, or load, unload, export and
 * preload virtual entities and network state.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    /// <summary>
    /// One AVDECC controller entity (prog id) with its data stores, and the commands it sends to
    /// the entities it sees.
    /// </summary>
    public interface IAvdeccEntitiesController : IOnlineStatus, IAvdeccEntitiesDataStore, IDisposable
    {
        ushort ProgId { get; }

        ulong ControllerEntityId { get; }

        IAvdeccConnectionsProvider ConnectionProvider { get; }

        IChannelMappingsDataStore ChannelMappingsDataStore { get; }

        IAvdeccStreamInfoProvider StreamInfoProvider { get; }

        IAudioClusterDataStore AudioClusterDataStore { get; }

        IAvdeccCountersDataStore CountersDataStore { get; }

        IAvbInterfaceInfoProvider AvbInterfaceInfoProvider { get; }

        IPendingOperationProvider PendingOperationProvider { get; }

        void SetName(ulong entityId, string name);

        void Identify(ulong entityId, long durationMS);

        void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex);

        void SetConfiguration(ulong entityId, ushort configurationIndex);

        bool Lock(ulong entityId);

        bool Unlock(ulong entityId);

        /// <summary>
        /// The callback is optional and defaults to null.
        /// </summary>
        void SetEntityConfiguration(ulong entityId, IEntityConfiguration configuration, Action callback = null);

        void ResetEntityConfiguration(ulong entityId);

        void SetInputStreamName(ulong entityId, ushort streamIndex, string name);

        void SetOutputStreamName(ulong entityId, ushort streamIndex, string name);

        void SetInputAudioClusterName(ulong entityId, ushort clusterIndex, string newName);

        void SetOutputAudioClusterName(ulong entityId, ushort clusterIndex, string newName);

        void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<ChannelMapping> mappings);

        VirtualEntityLoadResult LoadVirtualEntities(string path, bool binary);

        bool LoadVirtualEntity(string path, bool binary);

        /// <summary>
        /// The configuration index here is a uint, while the other methods take ushort indexes; a
        /// null startIndex is a valid argument.
        /// </summary>
        void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex, uint? startIndex);

        void UnloadVirtualEntity(ulong entityId);

        bool ExportFullNetworkState(string path, bool binary);

        /// <summary>
        /// By default the call is made with waitForUnbind set to true; the connections come back as
        /// IAvdeccConnection values.
        /// </summary>
        IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool waitForUnbind = true);

        void SetAudioUnitSamplingRate(ulong entityId, ushort audioUnitIndex, uint samplingRate);

        /// <summary>
        /// The cancellation token defaults to CancellationToken.None, which never cancels, so
        /// callers who want to stop an upgrade must pass their own token; progress goes out through
        /// the IProgress handle.
        /// </summary>
        Task PerformFirmwareUpgrade(ulong entityId, FirmwareUpgradeMemoryObject descriptor, byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default);

        void SetOutputStreamFormat(ulong entityId, ushort index, ulong streamFormat);

        void Reboot(ulong entityId);

        /// <summary>
        /// The new system ID and its name are passed together in one call.
        /// </summary>
        void SetSystemId(ulong entityId, ulong newId, string newName);

        void SetDebugLogger(IMessageCenterDebugLogger logger);

        PreloadEntitiesResult PreloadEntities(string tempPath);
    }
}
