using ControllerService;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel
{
    /// <summary>
    /// Contract for driving discovered entities; it also exposes the entity datastore events and
    /// the online state of a redundant controller.
    /// </summary>
    public interface IRedundantAvdeccEntitiesController : IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore
    {
        void Bind(List<IAvdeccConnection> avdeccConnections);

        /// <summary>
        /// Binds each listener in the list to the given talker stream, using the first stream index
        /// the listeners have in common.
        /// </summary>
        void BindFirstCommonStreamOfListeners(List<ulong> listenerEntitiesId, ulong talkerEntityId, ushort talkerStreamIndex);

        void UnbindListener(ulong entityId, ushort streamIndex);

        /// <summary>
        /// Keys are listener entity IDs; values are the listener stream indexes to unbind on that
        /// entity.
        /// </summary>
        void UnbindListeners(Dictionary<ulong, List<uint>> listenersWithStreamIndexes);

        /// <summary>
        /// Duration is in milliseconds and applies to every entity in the list.
        /// </summary>
        void Identify(List<ulong> entityIdList, long durationMS);

        void SetName(ulong entityId, string name);

        /// <summary>
        /// When updateRedundant is set, the name change is meant to reach the paired redundant
        /// stream as well.
        /// </summary>
        void SetInputStreamName(ulong entityId, ushort streamIndex, string name, bool updateRedundant);

        void SetOutputStreamName(ulong entityId, ushort streamIndex, string name, bool updateRedundant);

        void SetInputAudioClusterName(List<ulong> entityIdList, ushort clusterIndex, string newName);

        void SetOutputAudioClusterName(List<ulong> entityIdList, ushort clusterIndex, string newName);

        /// <summary>
        /// Mappings are relative channel mappings applied to every entity in the list.
        /// </summary>
        void RemoveStreamPortInputAudioMappings(List<ulong> entityIdList, List<RelativeChannelMapping> mappings);

        void AddStreamPortInputAudioMappings(List<ulong> entityIdList, List<RelativeChannelMapping> mappings);

        /// <summary>
        /// Output mappings are set for a single entity, unlike the input variants that take a list
        /// of entities.
        /// </summary>
        void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<RelativeChannelMapping> mappings);

        /// <summary>
        /// The reference entity's clock domain is selected as the source the follower entities sync
        /// to, at the given frequency.
        /// </summary>
        void SelectClockDomainReference(ulong referenceEntityId, ushort domainIndex, List<ulong> followersEntityId, ClockSourceFreq clockSourceFreq);

        VirtualEntityLoadResult LoadVirtualEntities(ushort interfaceIndex, string path, bool binary);

        bool LoadVirtualEntity(ushort index, string path, bool binary);

        /// <summary>
        /// startIndex is nullable, so callers can omit a starting index when loading several
        /// entities from one model file.
        /// </summary>
        void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex, uint? startIndex);

        void UnloadVirtualEntities(ushort index, List<ulong> entityIdList, bool unbindAllStreams);

        bool ExportFullNetworkState(ushort index, string path, bool binary);

        /// <summary>
        /// Preloading reads a saved network state from a temporary path so it can be previewed
        /// before SubmitLoadNetworkState applies it.
        /// </summary>
        PreloadEntitiesResult PreloadNetworkState(ushort interfaceIndex, string tempPath);

        /// <summary>
        /// The map pairs a live entity ID with the configuration entity ID from the saved state it
        /// should receive.
        /// </summary>
        void SubmitLoadNetworkState(int interfaceIndex, string tempPath, Dictionary<ulong, ulong> entityIdToConfigurationEntityId);

        void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex);

        void SetConfiguration(ulong entityId, ushort configurationIndex);

        void RequestExclusiveAccess(ulong entityId);

        void ReleaseExclusiveAccess(ulong entityId);

        /// <summary>
        /// One sampling rate is applied to every entity in the list.
        /// </summary>
        void SetSamplingRate(uint samplingRate, IEnumerable<ulong> entityIdList);

        void SetOutputStreamPresentationTime(ulong entityId, ushort streamIndex, uint presentationTime);

        /// <summary>
        /// Performs a firmware upgrade for a specified entity, writing the provided firmware data to the entity.
        /// </summary>
        /// <param name="entityId">The ID of the entity for firmware upgrade</param>
        /// <param name="bytes">The firmware data to upload</param>
        /// <param name="progressHandle">Used for reporting short data indicating the progress of the firmware upgrade</param>
        /// <param name="cancellationToken">A token that can be used to cancel the upload</param>
        /// <returns>A task representing the asynchronous firmware upgrade operation</returns>
        /// <exception cref="FirmwareUpgradeIncompleteException">If the operation was not completed successfully. Cancelling it with <paramref name="cancellationToken" /> is not considered incomple succession and will not result in this exception being thrown here. </exception>
        /// <exception cref="OperationCanceledException">If the operation was canceled using <paramref name="cancellationToken" />.</exception>
        /// <exception cref="Exception">An exception that is thrown for an unknown reason.</exception>
        Task PerformFirmwareUpgrade(ulong entityId, byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default);

        void Reboot(ulong entityId);

        void UpdateClockDomainState(IAvdeccEntity d, ClockDomainState clockDomainState);

        /// <summary>
        /// Per-entity sampling rates; restoreConnections asks for stream connections to be
        /// reestablished after the change.
        /// </summary>
        void SetSamplingRates(Dictionary<ulong, uint> samplingRates, bool restoreConnections);

        /// <summary>
        /// appliedCallback defaults to null, so callers may skip notification when the
        /// configuration has been applied.
        /// </summary>
        void SetEntityConfiguration(ulong entityId, IEntityConfiguration entityConfiguration, Action appliedCallback = null);

        void ResetEntityConfiguration(ulong entityId);

        void ResetCalvetroConfiguration(IEnumerable<ulong> entitiesId, ResetPreloadEntityDataOptions resetOptions);

        void SetNonCalvetro(ulong entityId);
    }
}
