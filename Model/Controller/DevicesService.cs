/*
 * Keeps the live set of controller-discovered devices and remote controllers, and turns adapter
 * discovery traffic into collection and update events for listeners. Device discovery events are
 * batched by an event aggregator. Each batch is split per entity into online/offline and update
 * events, then collection changes are applied to _devices before updates. Discovery-driven
 * collection changes are raised unfiltered on DeviceCollectionChanged and, when a system is
 * selected, narrowed to that system for FilteredDeviceCollectionChanged, which also fires when the
 * selected system or a device's system changes. StopListening flushes pending batches, then
 * empties both maps and reports every device removed.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using Communication.Dto.Controller;
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Model.Analytics;
using Model.StreamInfo;
using Model.SystemId;
using Model.Utils;

namespace Model.Controller;

public class DevicesService : IDevicesService, IStartableService, IDevicesServiceTestHelper
{
    private readonly IControllerAdapter _controllerAdapter;
    private readonly IRemoteControllersAdapter _remoteControllersAdapter;
    private readonly IStreamInfoService _streamInfoService;
    private readonly IAnalyticsService _countlyInfoService;
    private readonly IDeviceSystemService _deviceSystemService;

    /// <summary>
    /// Keyed by entity id and holds offline devices too: an offline-only event marks the stored
    /// instance offline instead of removing it, so GetDevice and GetDevices rely on the filter. It
    /// is written only from batched discovery handling and cleared in StopListening.
    /// </summary>
    private readonly ConcurrentDictionary<EntityId, Device> _devices = [];
    /// <summary>
    /// Remote controllers are tracked directly from adapter events without batching, and an entry
    /// is removed on its offline event.
    /// </summary>
    private readonly ConcurrentDictionary<EntityId, RemoteController> _remoteControllers = [];
    /// <summary>
    /// Batches device discovery events, and each batch reaches Aggregated as one list whose later
    /// entries are treated as the newer ones.
    /// </summary>
    private readonly EventAggregator<EntityDiscoveryEventReceivedEventArgs> _eventAggregator = new();
    private readonly IControllerService _controllerService;

    public DevicesService(
        IAdaptersManager adaptersManager,
        IStreamInfoService streamInfoService,
        IAnalyticsService countlyInfoService,
        IDeviceSystemService deviceSystemService,
        IControllerService controllerService
    )
    {
        _controllerAdapter = adaptersManager.ControllerAdapter;
        _remoteControllersAdapter = adaptersManager.RemoteControllersAdapter;
        _streamInfoService = streamInfoService;
        _countlyInfoService = countlyInfoService;
        _deviceSystemService = deviceSystemService;
        _controllerService = controllerService;

        // Both subscriptions are made here rather than in StartListening, so system selection
        // changes raise filtered events even while not listening.
        _eventAggregator.Aggregated += Aggregated;
        _deviceSystemService.SelectedSystemChanged += SelectedDeviceSystemChanged;
    }

    public event EventHandler<DeviceCollectionChangedEventArgs>? DeviceCollectionChanged;

    public event EventHandler<DeviceCollectionChangedEventArgs>? FilteredDeviceCollectionChanged;

    public event EventHandler<DeviceUpdatedEventArgs>? DeviceUpdated;

    /// <summary>
    /// The default onlineOnly = true passes IncludeOffline = false. UnloadAllVirtualEntities uses
    /// this overload to watch devices disappear.
    /// </summary>
    public IDevice? GetDevice(EntityId entityId, bool onlineOnly = true) =>
        GetDevice(entityId, new DevicesFilter { IncludeOffline = !onlineOnly });

    public IDevice? GetDevice(EntityId entityId, DevicesFilter filter)
    {
        // A stored device that fails the filter is reported as absent, just like an unknown id.
        if (_devices.TryGetValue(entityId, out var device) && filter.Match(device, _deviceSystemService))
        {
            return device;
        }

        return null;
    }

    public IReadOnlyList<IDevice> GetDevices(bool onlineOnly = true) =>
        GetDevices(new DevicesFilter { IncludeOffline = !onlineOnly });

    public IReadOnlyList<IDevice> GetDevices(DevicesFilter filter)
    {
        List<IDevice> filteredDevices = new();
        // Returns a fresh list, so callers may keep or modify it while _devices goes on changing.
        filteredDevices.AddRange(_devices.Values.Where(d => filter.Match(d, _deviceSystemService)));

        return filteredDevices;
    }

    public void StartListening()
    {
        // Each handler is attached before its adapter starts, so no early event is lost.
        _controllerAdapter.EventReceived += DeviceDiscoveryEventReceived;
        _controllerAdapter.StartListeningAndReportException();
        _remoteControllersAdapter.EventReceived += RemoteControllerDiscoveryEventReceived;
        _remoteControllersAdapter.StartListeningAndReportException();
    }

    public void StopListening()
    {
        // Pushes pending discovery events to Aggregated before the adapters stop; the returned
        // task is waited on, so they are delivered before _devices is cleared.
        _eventAggregator.FlushAsync().GetAwaiter().GetResult();

        _controllerAdapter.StopListening();
        _controllerAdapter.EventReceived -= DeviceDiscoveryEventReceived;
        _remoteControllersAdapter.StopListening();
        _remoteControllersAdapter.EventReceived -= RemoteControllerDiscoveryEventReceived;
        // The snapshot is taken before Clear so every device, online or offline, is reported
        // removed. GetDevices() after Clear yields an empty updated collection.
        var deviceList = _devices.Values.ToArray();
        _devices.Clear();
        var deviceCollectionChangedEventArgs = new DeviceCollectionChangedEventArgs(GetDevices(),
            Array.Empty<IDevice>(),
            deviceList);

        OnDeviceCollectionChanged(deviceCollectionChangedEventArgs);

        // Remote controllers are cleared without any event or analytics report.
        _remoteControllers.Clear();
    }

    public Task LoadVirtualEntityModel(
        string path,
        string name,
        uint numberOfEntities = 1,
        uint configurationIndex = 0,
        uint? startIndex = null)
    {
        // The whole file is read into memory. The loaded entities reach _devices only later,
        // through discovery events handled in Aggregated.
        var binaryData = File.ReadAllBytes(path);
        return _controllerAdapter.LoadVirtualEntityModel(binaryData, name, numberOfEntities, configurationIndex,
            startIndex);
    }

    public Task LoadVirtualEntities(string path)
    {
        var binaryData = File.ReadAllBytes(path);
        return _controllerAdapter.LoadVirtualEntities(binaryData);
    }

    public Task UnloadVirtualEntities(IEnumerable<EntityId> entityIdList, bool unbindAllStreams = false)
    {
        return _controllerAdapter.UnloadVirtualEntities(entityIdList.AsUlongs(), unbindAllStreams);
    }

    public async Task UnloadAllVirtualEntities()
    {
        // This is a deferred query and is not materialized, so each Any in the wait loop re-reads
        // _devices and sees only entities still online and virtual.
        var virtualEntityIds = _devices
            .Where(kvp => kvp.Value is { IsOnline: true, IsVirtual: true })
            .Select(kvp => kvp.Key);
        await _controllerAdapter.UnloadVirtualEntities(virtualEntityIds.AsUlongs());

        //Wait for unload notification from device service, otherwise loading the model again would not work
        await Task.Run(async () =>
        {
            // Polls every 100 ms. The loop ends once no id from the re-evaluated query is returned
            // by GetDevice, that is, once their offline events have been handled in a batch.
            while (virtualEntityIds.Any(id => GetDevice(id) is not null))
            {
                await Task.Delay(100);
            }
        });
    }

    private void RemoteControllerDiscoveryEventReceived(object? sender,
        RemoteControllerDiscoveryEventReceivedEventArgs e)
    {
        var id = new EntityId(e.EntityId);
        if (e.IsOnline)
        {
            // TryAdd keeps the existing instance on a repeated online event, while analytics still
            // receives the full current set each time.
            _remoteControllers.TryAdd(id, new RemoteController(id));
            _countlyInfoService.CollectRemoteControllers(_remoteControllers.Values);
        }
        else
        {
            // Removal on an offline event is not reported to analytics.
            _remoteControllers.TryRemove(id, out _);
        }
    }

    private void DeviceDiscoveryEventReceived(object? sender, EntityDiscoveryEventReceivedEventArgs e)
    {
        // Device events are not handled here. They are queued and processed together when the
        // aggregator raises Aggregated.
        _eventAggregator.Consume(e);
    }

    /// <summary>
    /// Diffs the devices matching the previous and current systems. For example, previous {A, B}
    /// and current {B, C} give added [C] and removed [A], raised with the updated collection {B,
    /// C}.
    /// </summary>
    private void SelectedDeviceSystemChanged(object? sender, SelectedDeviceSystemChangedEventArgs e)
    {
        var previousDevices = new HashSet<IDevice>();
        foreach (var device in GetDevices(new DevicesFilter { ForSpecificSystem = e.PreviousSystem }))
        {
            previousDevices.Add(device);
        }

        var currentDevices = new HashSet<IDevice>();
        foreach (var device in GetDevices(new DevicesFilter { ForSpecificSystem = e.CurrentSystem }))
        {
            currentDevices.Add(device);
        }

        var addedDevices = currentDevices.Except(previousDevices).ToList();
        var removedDevices = previousDevices.Except(currentDevices).ToList();

        // No filtered event is raised when both systems match the same devices.
        if (removedDevices.Any() || addedDevices.Any())
        {
            FilteredDeviceCollectionChanged?.Invoke(this, new DeviceCollectionChangedEventArgs(currentDevices.ToArray(),
                addedDevices,
                removedDevices
            ));
        }
    }

    /// <summary>
    /// Collection changes are applied before updates, so an entity that comes online and is updated
    /// in the same batch is already in _devices when its update is looked up.
    /// </summary>
    private void Aggregated(object? sender, AggregatedEventArgs<EntityDiscoveryEventReceivedEventArgs> e)
    {
        var deviceCollectionEventDictionary = new Dictionary<EntityId, List<EntityDiscoveryEventReceivedEventArgs>>();
        var deviceUpdateEventDictionary = new Dictionary<EntityId, List<EntityDiscoveryEventReceivedEventArgs>>();

        AssignEventsToDictionaries(e, deviceCollectionEventDictionary, deviceUpdateEventDictionary);

        HandleCollectionChangedEvent(deviceCollectionEventDictionary);

        HandleDeviceUpdatedEvents(deviceUpdateEventDictionary);
    }

    private static void AssignEventsToDictionaries(
        AggregatedEventArgs<EntityDiscoveryEventReceivedEventArgs> e,
        Dictionary<EntityId, List<EntityDiscoveryEventReceivedEventArgs>> deviceCollectionEventDictionary,
        Dictionary<EntityId, List<EntityDiscoveryEventReceivedEventArgs>> deviceUpdateEventDictionary)
    {
        // Each entity's list keeps the batch order, which the handlers read as oldest to newest.
        foreach (var inputEvent in e.AggregatedEvents)
        {
            // An event carrying an update goes only to the update map, even if it also carries
            // online or offline data.
            if (inputEvent.EntityUpdatedEvent is not null)
            {
                var delegatedDevicePairingEvent = new EntityId(inputEvent.EntityUpdatedEvent.Id);
                if (!deviceUpdateEventDictionary.TryAdd(delegatedDevicePairingEvent, [inputEvent]))
                {
                    deviceUpdateEventDictionary[delegatedDevicePairingEvent].Add(inputEvent);
                }
            }
            else
            {
                // The online id takes precedence over the offline id, and an event with neither is
                // dropped.
                if ((inputEvent.EntityOnlineEvent?.Id ?? inputEvent.EntityOfflineEvent?.Id) is not
                    { } deviceEntityId)
                {
                    continue;
                }

                var entityId = deviceEntityId.AsEntityId();
                if (!deviceCollectionEventDictionary.TryAdd(entityId, [inputEvent]))
                {
                    deviceCollectionEventDictionary[entityId].Add(inputEvent);
                }
            }
        }
    }

    private void HandleCollectionChangedEvent(
        Dictionary<EntityId, List<EntityDiscoveryEventReceivedEventArgs>> deviceCollectionEventDictionary)
    {
        if (deviceCollectionEventDictionary.Count <= 0)
        {
            return;
        }

        var addedDevices = new List<Device>();
        var removedDevices = new List<Device>();

        foreach (var pairingEvents in deviceCollectionEventDictionary)
        {
            var deviceEvents = pairingEvents.Value;
            // Only the last event decides the outcome. If it is online, a new instance is stored.
            // If it is offline and an earlier online event exists, an offline instance is stored.
            // If it is offline with no online event, the stored instance is marked offline.
            var latestPairingEvent = deviceEvents[^1];

            // Used when the batch ends offline but also contained an online event: the entity was
            // never stored from this batch, so it is built from that online data and stored
            // already offline; it is reported as removed only if an online instance was stored.
            var latestOnlineEvent = deviceEvents.LastOrDefault(e => e.EntityOnlineEvent is not null);

            if (latestPairingEvent.EntityOnlineEvent is not null)
            {
                // A fresh Device replaces any stored instance for the id and is reported as added.
                var device = new Device(latestPairingEvent.EntityOnlineEvent, _controllerService, _streamInfoService);
                addedDevices.Add(device);
                _devices[device.EntityId] = device;
            }
            else if (latestOnlineEvent is not null)
            {
                if (_devices.TryGetValue(pairingEvents.Key, out var previousDevice) && previousDevice.IsOnline)
                {
                    removedDevices.Add(previousDevice);
                }

                var device = new Device(latestOnlineEvent.EntityOnlineEvent!, _controllerService, _streamInfoService);
                device.MarkAsOffline();
                _devices[device.EntityId] = device;
            }
            else
            {
                // An offline event for an entity that no earlier batch ever stored as online is
                // ignored.
                if (!_devices.TryGetValue(pairingEvents.Key, out var device))
                {
                    continue;
                }

                // The instance stays in _devices, only marked offline, until StopListening clears
                // the map.
                removedDevices.Add(device);
                device.MarkAsOffline();
            }
        }

        // System ids are counted as distinct SystemInfo.Id values among the devices returned by
        // GetDevices() with its default filter.
        _countlyInfoService.CollectDevices(ImmutableList.Create(addedDevices.ToArray()));
        _countlyInfoService.CollectSystemIds(
            GetDevices().DistinctBy(d => d.SystemInfo.Id).Count());
        _countlyInfoService.ReportDeviceNameCharactersDetails(addedDevices.Select(d => d.Name).ToArray());

        // The updated collection comes from GetDevices() with the default filter, taken after all
        // changes in the batch.
        var args = new DeviceCollectionChangedEventArgs(GetDevices(),
            addedDevices,
            removedDevices
        );

        OnDeviceCollectionChanged(args);
    }

    private void HandleDeviceUpdatedEvents(
        Dictionary<EntityId, List<EntityDiscoveryEventReceivedEventArgs>> deviceUpdateEventDictionary)
    {
        foreach (var updateEvent in deviceUpdateEventDictionary)
        {
            // Only the newest update per entity is applied, and earlier updates for it in the
            // batch are dropped.
            var latestUpdateEventDto = updateEvent.Value.LastOrDefault()?.EntityUpdatedEvent;
            if (latestUpdateEventDto is not null)
            {
                var updatingDevice = _devices.GetValueOrDefault(new EntityId(latestUpdateEventDto.Id));
                // Updates for ids not in _devices are ignored.
                if (updatingDevice is not null)
                {
                    updatingDevice.Update(latestUpdateEventDto, out var updatedArgs);

                    // A CalvetroCompliance change is published as a remove followed by an add of the
                    // same instance, so collection listeners rebuild it; the removal must happen
                    // before the first event so GetDevices() excludes it there.
                    if (updatedArgs.IsPropertyChanged(nameof(Device.CalvetroCompliance)))
                    {
                        _devices.Remove(updatingDevice.EntityId, out _);
                        OnDeviceCollectionChanged(new DeviceCollectionChangedEventArgs(GetDevices(),
                            Array.Empty<IDevice>(),
                            new[] { updatingDevice }
                        ));
                        _devices.AddOrUpdate(updatingDevice.EntityId, _ => updatingDevice,
                            (_, _) => updatingDevice);
                        OnDeviceCollectionChanged(new DeviceCollectionChangedEventArgs(GetDevices(),
                            new[] { updatingDevice }, Array.Empty<IDevice>()));
                    }


                    // DeviceUpdated fires after any CalvetroCompliance re-add, so listeners
                    // already see the device back in the collection.
                    DeviceUpdated?.Invoke(this, updatedArgs);

                    // wasDevicePresent tells whether the selected system contained the old system
                    // id. TriggerCollectionChangedForSystemIdUpdated uses it to choose between a
                    // filtered removal, a filtered addition or nothing.
                    if (updatedArgs.IsPropertyChanged(nameof(Device.SystemInfo))
                        && _deviceSystemService.SelectedSystem is not null)
                    {
                        var systemChanges = updatedArgs.GetChangeDetails<DeviceSystemInfo>(nameof(Device.SystemInfo))!;
                        TriggerCollectionChangedForSystemIdUpdated(updatingDevice,
                            _deviceSystemService.IsSelectedSystemContainsSystem(systemChanges.OldValue));
                    }

                    ReportAnalyticsDeviceUpdated(updatingDevice, updatedArgs);
                }
            }
        }

        // Runs once for every batch, even one with no updates.
        _countlyInfoService.CollectSystemIds(
            GetDevices().DistinctBy(d => d.SystemInfo.Id).Count());
    }

    private void ReportAnalyticsDeviceUpdated(Device updatingDevice, DeviceUpdatedEventArgs updatedArgs)
    {
        if (updatedArgs.IsPropertyChanged(nameof(Device.UnsolicitedRegistrationState)))
        {
            var changedArgs = updatedArgs.GetChangeDetails<UnsolicitedRegistrationState>(nameof(Device.UnsolicitedRegistrationState));
            // Only the loss of a Registered state is reported. The flag says whether the new state
            // is UnregisteredByController.
            if (changedArgs is { OldValue: UnsolicitedRegistrationState.Registered })
            {
                _countlyInfoService.ReportLossUnsol(changedArgs.NewValue == UnsolicitedRegistrationState.UnregisteredByController);
            }
        }

        if (updatedArgs.IsPropertyChanged(nameof(Device.Name)))
        {
            // A rename sends only the new name.
            _countlyInfoService.ReportDeviceNameCharactersDetails(new []{updatingDevice.Name});
        }
    }

    /// <summary>
    /// If the new id differs from the selected system's id, a removal is raised only when
    /// wasDevicePresent is true. If it matches, an addition is raised whatever wasDevicePresent is.
    /// The collection passed is the GetDevices() result narrowed to devices whose SystemInfo.Id
    /// equals the selected id.
    /// </summary>
    private void TriggerCollectionChangedForSystemIdUpdated(Device updatingDevice, bool wasDevicePresent)
    {
        if (_deviceSystemService.SelectedSystem is null)
        {
            return;
        }

        if (updatingDevice.SystemInfo.Id != _deviceSystemService.SelectedSystem.Id)
        {
            if (!wasDevicePresent)
            {
                return;
            }

            FilteredDeviceCollectionChanged?.Invoke(this, new DeviceCollectionChangedEventArgs(
                GetDevices().Where(d => d.SystemInfo.Id == _deviceSystemService.SelectedSystem.Id).ToList(),
                Array.Empty<IDevice>(),
                new[] { updatingDevice }
            ));
        }
        else
        {
            FilteredDeviceCollectionChanged?.Invoke(this, new DeviceCollectionChangedEventArgs(
                GetDevices().Where(d => d.SystemInfo.Id == _deviceSystemService.SelectedSystem.Id).ToList(),
                new[] { updatingDevice },
                Array.Empty<IDevice>()
            ));
        }
    }

    private void OnDeviceCollectionChanged(DeviceCollectionChangedEventArgs e)
    {
        // With a system selected, the updated and added lists are narrowed to its id while
        // removals pass through unfiltered. With none selected, the same args are reused. For
        // example, with S selected, a batch adding one device of system T gives an empty filtered
        // added list, so only DeviceCollectionChanged fires.
        var filtered = _deviceSystemService.SelectedSystem is not null
            ? new DeviceCollectionChangedEventArgs(
                e.UpdatedCollection.Where(d => d.SystemInfo.Id == _deviceSystemService.SelectedSystem.Id).ToList(),
                e.AddedDevices.Where(d => d.SystemInfo.Id == _deviceSystemService.SelectedSystem.Id).ToList(),
                e.RemovedDevices)
            : e;

        // The unfiltered event fires even when nothing was added or removed.
        DeviceCollectionChanged?.Invoke(this, e);
        if (filtered.AddedDevices.Any() || filtered.RemovedDevices.Any())
        {
            FilteredDeviceCollectionChanged?.Invoke(this, filtered);
        }
    }

    // For integration testing, to be able to await aggregated events that were fired directly in a test arrange method
    Task IDevicesServiceTestHelper.FlushAggregatedEvents()
    {
        return _eventAggregator.FlushAsync();
    }
}
