/*
 * Wraps one log message as a bindable row: the constructor fixes the local timestamp, its date and
 * time strings, the level and whether the row is clickable. When the message names an entity, it
 * looks that device up and subscribes to the device service's collection changes. The Device
 * setter moves the PropertyChanged subscription from the old device to the new one and refreshes
 * name, system info and MAC address through UpdateDeviceInfo. Collection changes set IsOnline and
 * can attach a device that appears after the row was built, and Dispose removes both handlers.
 */
using System;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Communication.Interfaces.MessageCenter;
using Model;
using Model.Controller;
using Model.MessageCenter;
using ViewModels.Services.Interfaces;

namespace ViewModels.MessageCenter
{
    public abstract partial class EventLogMessage : ObservableObject, IDisposable
    {
        /// <summary>
        /// Null when the message has no entity; then no device lookup or collection subscription
        /// happens, and Dispose skips the unsubscribe.
        /// </summary>
        private readonly EntityId? _entityId;
        protected readonly LogMessage _logMessage;
        protected readonly ILocalizationService _localizationService;
        protected readonly IDevicesService _devicesService;

        [ObservableProperty]
        private string _message;

        [ObservableProperty]
        private bool _isAcknowledged;

        private IDevice? _device;

        [ObservableProperty]
        private bool? _isOnline;

        [ObservableProperty]
        private string _deviceName;

        [ObservableProperty]
        private MacAddress? _macAddress;

        [ObservableProperty]
        private DeviceSystemInfo _deviceSystemInfo;

        protected EventLogMessage(LogMessage message, ILocalizationService localizationService, IDevicesService devicesService)
        {
            _logMessage = message;
            _localizationService = localizationService;
            _devicesService = devicesService;

            // ResolveIsClickable reads only _logMessage, so _logMessage must be assigned before
            // this call.
            Clickable = ResolveIsClickable();
            // Converted to local time once, so both formatted strings below show local time rather
            // than UTC.
            Timestamp = message.Timestamp.ToLocalTime();
            TimestampWithDateFormat = Timestamp.ToString("dd.MM.yyyy");
            TimestampWithTimeFormat = Timestamp.ToString("HH:mm:ss");
            // Direct numeric cast, so the message's level values must line up with EventLogLevel's
            // underlying values.
            Level = (EventLogLevel)message.Level;
            _entityId = message.EntityId;

            if (_entityId != null)
            {
                // Subscribed before the lookup so a device added later still reaches this row; the
                // handler is removed only in Dispose.
                devicesService.DeviceCollectionChanged += DevicesService_DeviceCollectionChanged;

                IDevice? device = devicesService.GetDevice((EntityId)_entityId, false);

                // When the device is not found yet, IsOnline stays null and the device fields stay
                // unset until an added-devices event brings it.
                if (device != null)
                {
                    IsOnline = device.IsOnline;
                    Device = device;
                }
            }
        }

        public LogMessage BaseMessage => _logMessage;
        public DateTimeOffset Timestamp { get; }
        public string TimestampWithDateFormat { get; }
        public string TimestampWithTimeFormat { get; }
        public EventLogLevel Level { get; }
        public bool IsCountable { get; init; } = true;

        protected IDevice? Device
        {
            get => _device;
            set
            {
                // Detaches from the previous device before swapping so it no longer refreshes this
                // row; assigning null, as Dispose does, only detaches.
                if (Device != null)
                    Device.PropertyChanged -= DevicePropertyUpdated;

                _device = value;

                if (Device != null)
                {
                    // Refreshes before subscribing so the fields reflect the new device at once.
                    UpdateDeviceInfo();
                    Device.PropertyChanged += DevicePropertyUpdated;
                }
            }
        }

        public bool Clickable { get; }

        private bool ResolveIsClickable()
        {
            // Only the listed notification types give clickable rows; every other type falls to
            // false.
            return _logMessage.Type switch
            {
                NotificationType.ReceivedNewDeviceRequest => true,
                NotificationType.ReceivedNewDeviceFirmwareAvailable => true,
                NotificationType.DeviceAdded => true,
                NotificationType.AmsDeviceAdded => true,
                NotificationType.NaxosDeviceAdded => true,
                NotificationType.AccessPointAdded => true,
                NotificationType.InstitutionAdded => true,
                NotificationType.SiteAdded => true,
                NotificationType.ZoneAdded => true,
                _ => false,
            };
        }

        private void DevicePropertyUpdated(object sender, DeviceUpdatedEventArgs eventArgs)
        {
            UpdateDeviceInfo();
        }

        protected virtual void UpdateDeviceInfo()
        {
            if (Device != null)
            {
                DeviceName = Device.Name;
                DeviceSystemInfo = Device.SystemInfo;

                // Takes the interface with the smallest key, e.g. keys 2 and 0 give index 0; with
                // no interfaces MacAddress keeps its previous value.
                if (Device.AvbInterfaces.Count > 0)
                {
                    var index = Device.AvbInterfaces.Keys.Min();
                    MacAddress = Device.AvbInterfaces[index].MacAddress;
                }
            }
        }

        private void DevicesService_DeviceCollectionChanged(object? sender, DeviceCollectionChangedEventArgs e)
        {
            // A removal only marks the row offline; Device and its subscription stay in place.
            if (e.RemovedDevices.FirstOrDefault(d => d.EntityId == _entityId) != null)
                IsOnline = false;

            // A matching added device marks the row online and replaces Device, which moves the
            // subscription. If one event both removes and adds the id, the add is checked second,
            // so the row ends online.
            if (e.AddedDevices.FirstOrDefault(d => d.EntityId == _entityId) is {} device)
            {
                IsOnline = true;
                Device = device;
            }
        }

        #region IDispose

        private bool _disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            // A second Dispose call finds the flag set and does nothing.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    Device = null;

                    if (_entityId != null)
                        _devicesService.DeviceCollectionChanged -= DevicesService_DeviceCollectionChanged;
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
