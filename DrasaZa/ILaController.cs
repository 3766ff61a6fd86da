using la.atdeccAutomation;
using la.avdecc.entity.model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ChannelMapping = ControllerServiceModel.Datastore.Model.ChannelMapping;
using EntityConfiguration = la.atdeccAutomation.EntityConfiguration;

namespace DrasaZa;

/// <summary>
/// Contract for the controller library: virtual entity loading, naming, clocks, streams,
/// configuration, locking, firmware upgrades and reboots, addressed by 64-bit entity id.
/// </summary>
public interface ILaController : IDisposable
{
    /// <summary>
    /// returns true if the library is online, false otherwise
    /// </summary>
    bool IsOnline { get; }

    ushort ProgId { get; }
    UInt64 ControllerEntityId { get; }

    /// <summary>
    /// Registers an observer class instance to receive automation events
    /// </summary>
    /// <param name="observer">The observer object</param>
    void RegisterAutomationObserver(AutomationController.Observer observer);
    /// <summary>
    /// Plain controller observers, such as StoreOperationObserver, are registered here, separately
    /// from automation observers.
    /// </summary>
    void RegisterObserver(ControllerObserver observer);

    /// <summary>
    /// Unregisters an automation observer
    /// </summary>
    /// <param name="observer"></param>
    void UnregisterAutomationObserver(AutomationController.Observer observer);
    void UnregisterObserver(ControllerObserver observer);

    /// <summary>
    /// Loads an Atmel/Granite binary entity file contains zero or more virtual entities
    /// </summary>
    /// <param name="path">The full path and file to load</param>
    /// <param name="binary">True to load binary, false to load an xml file</param>
    /// <returns>True if the file contains zero or more entities</returns>
    VirtualEntityLoadResult LoadVirtualEntities(string path, bool binary);

    /// <summary>
    /// Loads an Atmel/Granite binary entity file
    /// </summary>
    /// <param name="path">The full path and file to load</param>
    /// <param name="binary">True to load binary, false to load an xml file</param>
    /// <returns>True if the file contains an entity</returns>
    bool LoadVirtualEntity(string path, bool binary);

    /// <summary>
    /// Loads a virtual entity from an entity model file
    /// </summary>
    /// <param name="fileName">The file to be loaded</param>
    /// <param name="numberOfEntities">Optional. The number of entities, if left out it will default to one.</param>
    /// <param name="entityName">Optional. Name of the entity to be found in given file.</param>
    /// <param name="configurationIndex">Optional. Configuration index</param>
    /// <param name="startIndex">Optional. Index offset in which the defaults for the entity model starts.</param>
    void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName,
        uint configurationIndex, uint? startIndex);

    void UnloadVirtualEntity(UInt64 entityId);
    bool ExportFullNetworkState(string path, bool binary);
    void SetInputStreamName(UInt64 entityId, ushort streamIndex, string name);
    void SetOutputStreamName(UInt64 entityId, ushort streamIndex, string name);
    void SetEntityConfiguration(ulong entityId, EntityConfiguration configuration);
    void ResetEntityConfiguration(ulong entityId);
    EntityConfiguration.Status GetEntityConfigurationStatus(UInt64 entityId);
    void Identify(UInt64 entityId, Int64 duration);
    void SetName(UInt64 entityId, string name);
    void SetOffline();
    void SetOnline(string interfaceId);
    void SetAudioClusterName(UInt64 entityId, ushort clusterIndex, string newName);
    /// <summary>
    /// Returns whether the lock request succeeded; pair each successful Lock with Unlock for the
    /// same entity.
    /// </summary>
    bool Lock(UInt64 entityId);
    bool Unlock(UInt64 entityId);
    void SetClockSource(UInt64 entityId, ushort clockDomainIndex, ushort clockSourceIndex);
    void SetStreamPortOutputAudioMappings(UInt64 entityId, IEnumerable<ChannelMapping> mappings);
    void SetConfiguration(UInt64 entityId, ushort configurationIndex);
    /// <summary>
    /// Returns the connections that were unbound, so the caller can restore them later;
    /// waitForUnbind chooses whether to block until unbinding completes.
    /// </summary>
    IEnumerable<IAvdeccConnection> UnbindAllStreams(UInt64 entityId, bool waitForUnbind);
    void SetAudioUnitSamplingRate(UInt64 entityId, ushort audioUnitIndex, uint samplingRate);
    void SetOutputStreamFormat(UInt64 entityId, ushort index, UInt64 streamFormat);
    PreloadEntitiesResult PreloadEntities(string tempPath);

    /// <summary>
    /// Progress is reported through progressHandle; the token lets the caller cancel the upgrade,
    /// and the default token means it cannot be cancelled.
    /// </summary>
    Task PerformFirmwareUpgrade(UInt64 entityId, FirmwareUpgradeMemoryObject descriptor, byte[] bytes,
        IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default);

    void Reboot(UInt64 entityId);

    /// <summary>
    /// Sets the system unique identifier for an entity.
    /// This resets the entity into entity id and also sets the value in the system unique id attached to the entity.
    /// </summary>
    /// <param name="entityId">The offline entity's entity id</param>
    /// <param name="newId">The new system unique id value</param>
    /// <param name="newName">The new entity's name</param>
    void SetSystemId(UInt64 entityId, UInt64 newId, string newName);
}
