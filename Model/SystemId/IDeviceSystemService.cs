/*
 * Manages named device systems: adding, deleting, replacing one under a new name, assigning
 * devices to one, and selecting one as current. Selection changes raise strong and weak events,
 * and list changes raise CollectionChanged. IsSelectedSystemContainsSystem accepts either a
 * DeviceSystem or a DeviceSystemInfo.
 */
namespace Model.SystemId;

public interface IDeviceSystemService : IStartableService
{
    DeviceSystem SelectedSystem { get; }
    IReadOnlyList<DeviceSystem> AvailableSystems { get; }
    
    event EventHandler<SelectedDeviceSystemChangedEventArgs>? SelectedSystemChanged;
    event EventHandler<SelectedDeviceSystemChangedEventArgs>? WeakSelectedSystemChanged;
    event EventHandler<DeviceSystemsCollectionChanged>? CollectionChanged;

    Task AddSystem(string name);
    Task DeleteSystem(DeviceSystem system);

    Task ReplaceSystem(DeviceSystem systemId, string newName);

    Task AssignToSystem(DeviceSystem system, ICollection<IDevice> devices);

    void SelectSystem(DeviceSystem systemId);

    bool IsSelectedSystemContainsSystem(DeviceSystemInfo system);
    bool IsSelectedSystemContainsSystem(DeviceSystem system);
}
