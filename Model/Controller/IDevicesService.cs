/*
 * Looks up devices by EntityId and lists them, online only by default or narrowed through a
 * DevicesFilter. It raises events when the full or the filtered collection changes or a single
 * device updates. It also loads virtual entities from a file or an entity model and unloads them.
 */
namespace Model.Controller;

public interface IDevicesService : IStartableService
{
    event EventHandler<DeviceCollectionChangedEventArgs>? DeviceCollectionChanged;
    event EventHandler<DeviceUpdatedEventArgs>? DeviceUpdated;
    event EventHandler<DeviceCollectionChangedEventArgs>? FilteredDeviceCollectionChanged;

    IDevice? GetDevice(EntityId entityId, bool onlineOnly = true);
    IDevice? GetDevice(EntityId entityId, DevicesFilter filter);
    IReadOnlyList<IDevice> GetDevices(bool onlineOnly = true);
    IReadOnlyList<IDevice> GetDevices(DevicesFilter filter);
    
    Task LoadVirtualEntities(string path);
    /// <summary>
    /// By default one entity is created from configuration 0, with a null start index.
    /// </summary>
    Task LoadVirtualEntityModel(string path, string name, uint numberOfEntities = 1, uint configurationIndex = 0, uint? startIndex = null);
    Task UnloadAllVirtualEntities();
    Task UnloadVirtualEntities(IEnumerable<EntityId> entityIdList, bool unbindAllStreams = false);
}
