/*
 * Represents one listener device together with one of its input streams as a routing row, and
 * keeps a display name, a different-system flag and latency values in step with the underlying
 * observables. The constructor stores the pair and immediately listens for selected-system
 * changes. Subscribe then attaches to the device and stream change events and fills Name, and
 * Dispose detaches them. Equality is by listener entity id and stream index, so two instances
 * built from separate device wrappers for the same listener stream compare equal.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model.StreamInfo;
using ViewModels.CommonObservables;

namespace ViewModels.Routing
{
    public sealed partial class RoutingListenerStreamPair : ObservableObject, IDisposable
    {
        private readonly Model.SystemId.IDeviceSystemService _deviceSystemService;
        /// <summary>
        /// True between Subscribe and Dispose, which makes a repeated call to either one do
        /// nothing.
        /// </summary>
        private bool _isSubscribed;

        [ObservableProperty]
        private bool _isFromDifferentSystem;

        [ObservableProperty]
        private string _name = string.Empty;

        public RoutingListenerStreamPair(ObservableDevice listener, ObservableInputStream stream, Model.SystemId.IDeviceSystemService deviceSystemService)
        {
            Listener = listener;
            ListenerStream = stream;
            _deviceSystemService = deviceSystemService;
            _deviceSystemService.SelectedSystemChanged += DeviceSystemService_SelectedSystemChanged;
            // Set through the field, so no change notification is raised during construction.
            _isFromDifferentSystem = !deviceSystemService.IsSelectedSystemContainsSystem(Listener.SystemInfo);
        }

        public ObservableDevice Listener { get; }
        public ObservableInputStream ListenerStream { get; }
        /// <summary>
        /// These pass-through values have their change notifications re-raised from
        /// ViewInputStream_PropertyChanged, so bindings to this pair refresh.
        /// </summary>
        public MsrpLatency MsrpLatency => ListenerStream.MaxRedundantAccumulatedLatency;
        public bool HasMsrpOverLatencyError => ListenerStream.HasRedundantMsrpOverLatency;

        public override bool Equals(object? obj)
        {
            return obj is RoutingListenerStreamPair pair &&
                   Listener.EntityId == pair.Listener.EntityId &&
                   ListenerStream.Index == pair.ListenerStream.Index;
        }
        public override int GetHashCode()
        {
            return HashCode.Combine(Listener.EntityId, ListenerStream.Index);
        }

        public void Subscribe()
        {
            if (!_isSubscribed)
            {
                _isSubscribed = true;
                Listener.PropertyChanged += ViewListener_PropertyChanged;
                ListenerStream.PropertyChanged += ViewInputStream_PropertyChanged;
                // Name stays empty until this first call, so a pair that is never subscribed has
                // no display name.
                UpdateName();
            }
        }
        public void Dispose()
        {
            // Does nothing if Subscribe never ran or Dispose already ran. Otherwise it also
            // removes the selected-system handler added in the constructor.
            if (_isSubscribed)
            {
                _isSubscribed = false;
                Listener.PropertyChanged -= ViewListener_PropertyChanged;
                ListenerStream.PropertyChanged -= ViewInputStream_PropertyChanged;
                _deviceSystemService.SelectedSystemChanged -= DeviceSystemService_SelectedSystemChanged;
            }
        }

        private void ViewListener_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ObservableDevice.Name))
            {
                UpdateName();
            }
            else if (e.PropertyName == nameof(ObservableDevice.SystemInfo))
            {
                // The flag is recomputed when the listener's own system info changes, not only
                // when the selected system changes.
                IsFromDifferentSystem = !_deviceSystemService.IsSelectedSystemContainsSystem(Listener.SystemInfo);
            }
        }
        private void ViewInputStream_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ObservableInputStream.CommonName))
            {
                UpdateName();
            }
            else if (e.PropertyName == nameof(ObservableInputStream.MaxRedundantAccumulatedLatency))
            {
                OnPropertyChanged(nameof(MsrpLatency));
            }
            else if (e.PropertyName == nameof(ObservableInputStream.HasRedundantMsrpOverLatency))
            {
                OnPropertyChanged(nameof(HasMsrpOverLatencyError));
            }
        }

        private void DeviceSystemService_SelectedSystemChanged(object? sender, Model.SystemId.SelectedDeviceSystemChangedEventArgs e)
        {
            IsFromDifferentSystem = !_deviceSystemService.IsSelectedSystemContainsSystem(Listener.SystemInfo);
        }

        private void UpdateName()
        {
            // For example, listener "A" and stream "B" give "A - B".
            Name = $"{Listener.Name} - {ListenerStream.CommonName}";
        }
    }
}
