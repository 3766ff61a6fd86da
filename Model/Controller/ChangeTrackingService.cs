/*
 * Keeps one unsaved-changes flag and raises HasUnsavedChangesChanged only when the flag actually
 * flips. The flag becomes true through NotifyChange, when a pending operation starts processing,
 * or when devices are removed; NotifySaveChanges and StartListening clear it. The two event-driven
 * sources apply only between StartListening and StopListening.
 */
using Model.Utils;

namespace Model.Controller;

public class ChangeTrackingService : IChangeTrackingService, IStartableService
{
    private bool _hasUnsavedChanges;
    private readonly IDevicesService _devicesService;
    private readonly IPendingOperationService _pendingOperationService;

    public event EventHandler<bool>? HasUnsavedChangesChanged;

    public ChangeTrackingService(IDevicesService controllerService, IPendingOperationService pendingOperationService)
    {
        _devicesService = controllerService;
        _pendingOperationService = pendingOperationService;
    }

    public bool HasUnsavedChanges
    {
        get => _hasUnsavedChanges;
        private set
        {
            if (_hasUnsavedChanges == value)
                return;

            _hasUnsavedChanges = value;
            HasUnsavedChangesChanged?.Invoke(this, value);
        }
    }

    public void NotifyChange()
    {
        HasUnsavedChanges = true;
    }

    public void NotifySaveChanges()
    {
        HasUnsavedChanges = false;
    }

    private void PendingOperationService_IsProcessingChanged(object? sender,
                                                             ProcessingChangedEventArgs e)
    {
        // Only the start of processing marks changes; the event for processing ending is ignored.
        if (e.IsProcessing == false) return;
        
        HasUnsavedChanges = true;
    }

    private void ControllerService_DeviceCollectionChanged(object? sender,
                                                           DeviceCollectionChangedEventArgs e)
    {
        // Added devices alone do not mark changes; any removal does.
        if (e.RemovedDevices.Any())
        {
            HasUnsavedChanges = true;
        }
    }


    public void StartListening()
    {
        _pendingOperationService.IsProcessingChanged += PendingOperationService_IsProcessingChanged;
        _devicesService.DeviceCollectionChanged += ControllerService_DeviceCollectionChanged;
        // Cleared after subscribing, so listening starts from a saved state; the event fires only
        // if the flag was true.
        HasUnsavedChanges = false;
    }

    public void StopListening()
    {
        _pendingOperationService.IsProcessingChanged -= PendingOperationService_IsProcessingChanged;
        _devicesService.DeviceCollectionChanged -= ControllerService_DeviceCollectionChanged;
    }
}
