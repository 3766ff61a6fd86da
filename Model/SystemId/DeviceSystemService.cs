/*
 * Keeps a local list of device systems in step with the systems-id adapter and tracks which system
 * is selected. StartListening hooks the adapter's event; each event then removes and adds systems
 * and raises CollectionChanged. StopListening unhooks the event and empties the list. Selection
 * changes are announced through both a normal event and a weak one. Add, replace, delete and
 * assign calls pass straight to the adapter and do not change the list here.
 */
using Communication.Interfaces;
using Communication.Interfaces.SystemId;
using Model.Controller;
using WeakEvent;

namespace Model.SystemId;

public class DeviceSystemService : IDeviceSystemService, IStartableService
{
    private readonly ISystemsIdAdapter _systemsIdAdapter;

    private DeviceSystem? _selectedSystem;

    private List<DeviceSystem> _availableSystems = new();

    private readonly WeakEventSource<SelectedDeviceSystemChangedEventArgs> _weakSelectedSystemChangedEventSource = new();

    public DeviceSystemService(IAdaptersManager adaptersManager)
    {
        _systemsIdAdapter = adaptersManager.SystemsIdAdapter;
    }

    public event EventHandler<SelectedDeviceSystemChangedEventArgs>? SelectedSystemChanged;
    public event EventHandler<DeviceSystemsCollectionChanged>? CollectionChanged;

    public event EventHandler<SelectedDeviceSystemChangedEventArgs>? WeakSelectedSystemChanged
    {
        add => _weakSelectedSystemChangedEventSource.Subscribe(value);
        remove => _weakSelectedSystemChangedEventSource.Unsubscribe(value);
    }

    /// <summary>
    /// ToList makes a new list on each read, so callers hold a snapshot that later adapter events
    /// do not change.
    /// </summary>
    public IReadOnlyList<DeviceSystem> AvailableSystems => _availableSystems.ToList().AsReadOnly();

    public DeviceSystem? SelectedSystem => _selectedSystem;

    public void StartListening()
    {
        _systemsIdAdapter.EventReceived += SystemIdAdapterEventReceived;
        _systemsIdAdapter.StartListening();
    }

    public void StopListening()
    {
        _systemsIdAdapter.EventReceived -= SystemIdAdapterEventReceived;
        _systemsIdAdapter.StopListening();
        // Clears without raising CollectionChanged and leaves the selected system as it was.
        _availableSystems.Clear();
    }

    public void SelectSystem(DeviceSystem? deviceSystem)
    {
        // Built before the field is assigned, so PreviousSystem holds the old selection; both
        // events fire even when the new value equals the old one.
        SelectedDeviceSystemChangedEventArgs eventArgs = new SelectedDeviceSystemChangedEventArgs(SelectedSystem, deviceSystem);
        _selectedSystem = deviceSystem;
        SelectedSystemChanged?.Invoke(this, eventArgs);
        _weakSelectedSystemChangedEventSource.Raise(this, eventArgs);
    }

    public Task ReplaceSystem(DeviceSystem deviceSystem, string newName)
    {
        // Requires a system with a non-null Id; the local list is updated by adapter events, not
        // here.
        return _systemsIdAdapter.ReplaceSystem(deviceSystem.Id!.Value, newName);
    }

    public Task AddSystem(string name)
    {
        return _systemsIdAdapter.AddSystem(name);
    }

    public Task DeleteSystem(DeviceSystem system)
    {
        return _systemsIdAdapter.RemoveSystem(system.Id!.Value);
    }

    public Task AssignToSystem(DeviceSystem system, ICollection<IDevice> devices)
    {
        // ToDictionary throws if two devices share an entity id; every device maps to the same
        // system id and name.
        return _systemsIdAdapter.SetSystemIdForEntities(devices.ToDictionary(d => d.EntityId!.Value,
            d => new AvailableSystemIdDto(system.Id!.Value, system.Name)));
    }

    public bool IsSelectedSystemContainsSystem(DeviceSystemInfo system)
    {
        // With no selection the result is true; with one, it is true only when the Ids are equal.
        return SelectedSystem?.Id.Equals(system.Id) ?? true;
    }

    public bool IsSelectedSystemContainsSystem(DeviceSystem system)
    {
        return SelectedSystem?.Id.Equals(system.Id) ?? true;
    }


    private void SystemIdAdapterEventReceived(object? sender, AvailableSystemsIdChangedEventArgs e)
    {
        // Removals run before additions, so a system in both sets ends up present; Remove ignores
        // systems not in the list.
        foreach (DeviceSystem removedSystem in e.RemovedSystems.Select(DeviceSystem.FromDto))
        {
            _availableSystems.Remove(removedSystem);
        }

        _availableSystems.AddRange(e.AddedSystems.Select(DeviceSystem.FromDto));

        CollectionChanged?.Invoke(this, new DeviceSystemsCollectionChanged(e.AddedSystems.Select(DeviceSystem.FromDto).ToList(),
            e.RemovedSystems.Select(DeviceSystem.FromDto).ToList()));
    }
}

public class SelectedDeviceSystemChangedEventArgs : EventArgs
{
    public SelectedDeviceSystemChangedEventArgs(DeviceSystem? previousSystem, DeviceSystem? currentSystem)
    {
        PreviousSystem = previousSystem;
        CurrentSystem = currentSystem;
    }

    public DeviceSystem? PreviousSystem { get; }
    public DeviceSystem? CurrentSystem { get; }
}
