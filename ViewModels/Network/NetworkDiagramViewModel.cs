/*
 * Backs the network diagram view. It turns the diagram service's device dictionaries into a layout
 * through the layout service, switches between the primary and secondary interface, and keeps
 * error totals for the selected error type. The constructor subscribes to settings,
 * diagram-service and error-counter events, so the layout and the totals refresh whenever those
 * services raise changes. Zoom and pan are remembered per interface in fields and handed back to
 * the view through an event when the interface flips. The grand-leader and find actions delegate
 * to commands passed in through InitUiCommands, so they do nothing until that call has been made.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Communication.Exceptions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.Analytics;
using Model.Controller;
using Model.Counters;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Network.Diagram;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.Network
{
    public partial class NetworkDiagramViewModel : ObservableObject, INetworkDiagramViewModel
    {
        private readonly INetworkDiagramService _diagramService;
        private readonly IErrorCountersService _errorCountersService;
        private readonly INetworkDiagramLayoutService _layoutService;
        private readonly ITorvimexDialogService _torvimexDialogService;
        private readonly IDispatcherService _dispatcherService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IAppSettingsService _settingsService;

        /// <summary>
        /// Each interface keeps its own zoom and offset. Both start at zoom 1 with no offset, so
        /// the first switch to an interface restores an unscaled, unshifted view.
        /// </summary>
        private ZoomAndPanSettings _primaryZoomAndPanSettings = new(1, 1, 0, 0);
        private ZoomAndPanSettings _secondaryZoomAndPanSettings = new(1, 1, 0, 0);

        /// <summary>
        /// These are set only by InitUiCommands, not by the constructor, so they stay null until
        /// then and every use checks for null first.
        /// </summary>
        private IAsyncRelayCommand _showGrandLeaderCommand;
        private IAsyncRelayCommand<string> _findDeviceCommand;

        public event EventHandler<RequestedZoomAndPanSettingsEventArgs>? ZoomAndPanSettingsChangeRequested;

        [ObservableProperty] private bool _showPreviewFeatures;
        [ObservableProperty] private DiagramLayoutInfo? _layoutDefinition;
        [ObservableProperty] private double _diagramHeight;
        [ObservableProperty] private bool _displaySecondaryInterface;
        /// <summary>
        /// Zoom and offset mirror the view's current state, and SaveInSettings reads them when the
        /// interface changes.
        /// </summary>
        [ObservableProperty] private double _zoomX = 1.0;
        [ObservableProperty] private double _zoomY = 1.0;
        [ObservableProperty] private double _offsetX;
        [ObservableProperty] private double _offsetY;
        [ObservableProperty] private string? _findName;
        [ObservableProperty] private bool _isFindDeviceFlyoutOpen;
        [ObservableProperty] private bool _isDeviceNotFoundVisible;
        [ObservableProperty] private NetworkDiagramMeasurementMode _measurementMode;
        [ObservableProperty] private int _totalPrimaryErrorsCount;
        [ObservableProperty] private int _totalSecondaryErrorsCount;

        public NetworkDiagramViewModel(INetworkDiagramService diagramService,
            IErrorCountersService errorCountersService,
            INetworkDiagramLayoutService layoutService,
            ITorvimexDialogService torvimexDialogService,
            IDispatcherService dispatcherService,
            IAnalyticsService analyticsService,
            IMainAppStateService mainAppStateService,
            IAppSettingsService settingsService)
        {
            _diagramService = diagramService;
            _errorCountersService = errorCountersService;
            _layoutService = layoutService;
            _torvimexDialogService = torvimexDialogService;
            _dispatcherService = dispatcherService;
            _analyticsService = analyticsService;
            _settingsService = settingsService;

            AppState = mainAppStateService;
            
            settingsService.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(settingsService.ShowPreviewFeatures))
                    ShowPreviewFeatures = settingsService.ShowPreviewFeatures;
            };
            ShowPreviewFeatures = settingsService.ShowPreviewFeatures;

            // The backing field is written directly so that OnMeasurementModeChanged does not run
            // at startup. That keeps the constructor from writing the same value back to settings
            // and reporting a change; only the selected mode is collected.
            _measurementMode = settingsService.NetworkDiagramSettings.MeasurementMode;
            analyticsService.CollectSelectedNetworkDiagramMeasurementMode(ToAnalyticsEnum(MeasurementMode));

            // Device changes rebuild the layout only for the interface currently shown. For
            // example, a SecondaryDiagramDevices change while the primary interface is displayed
            // is ignored. The early returns mean device updates never trigger a recount.
            diagramService.PropertyChanged += (s, e) =>
            {
                if (!DisplaySecondaryInterface && e.PropertyName == nameof(INetworkDiagramService.PrimaryDiagramDevices))
                {
                    UpdateBoxes(useSecondary: false);
                    return;
                }

                if (DisplaySecondaryInterface && e.PropertyName == nameof(INetworkDiagramService.SecondaryDiagramDevices))
                {
                    UpdateBoxes(useSecondary: true);
                    return;
                }

                if (e.PropertyName == nameof(INetworkDiagramService.SelectedErrorType) ||
                    e.PropertyName == nameof(INetworkDiagramService.HasInterconnectedNetworkError))
                {
                    InvalidateErrorsCount();
                }
            };

            // Only counter changes for the currently selected error type can alter the totals, so
            // changes for other types are skipped.
            _errorCountersService.ErrorForEntityChanged += (_, e) =>
            {
                if (e.ErrorType == _diagramService.SelectedErrorType)
                {
                    InvalidateErrorsCount();
                }
            };

            // Computes the initial totals, because no event has fired yet.
            InvalidateErrorsCount();
        }

        public string Title => nameof(NetworkDiagramViewModel);

        public IMainAppStateService AppState { get; }


        public void InitUiCommands(IAsyncRelayCommand findGmCommand, IAsyncRelayCommand<string> findDeviceCommand)
        {
            _showGrandLeaderCommand = findGmCommand;
            _findDeviceCommand = findDeviceCommand;
        }

        /// <summary>
        /// Hides any earlier "not found" message, since it referred to the previous layout.
        /// </summary>
        public void UpdateBoxes(bool useSecondary)
        {
            IsDeviceNotFoundVisible = false;

            var devices = useSecondary ? _diagramService.SecondaryDiagramDevices : _diagramService.PrimaryDiagramDevices;

            // An empty dictionary yields a null layout, so an empty device set is never passed to
            // Arrange.
            LayoutDefinition = devices.Count == 0
                ? null
                : _layoutService.Arrange(devices.Values.ToList());
        }

        /// <summary>
        /// Returns true and runs the confirm command when at least one selected DiagramEntity
        /// exists on the displayed interface. Otherwise it returns false; values that are not
        /// DiagramEntity are ignored.
        /// </summary>
        public bool ClearSelectedDevicesError()
        {
            if (DisplaySecondaryInterface &&
                _diagramService.SecondaryDiagramDevices.Values.OfType<DiagramEntity>().Where(entity => entity.IsSelected).Any() ||
                !DisplaySecondaryInterface &&
                _diagramService.PrimaryDiagramDevices.Values.OfType<DiagramEntity>().Where(entity => entity.IsSelected).Any())
            {
                ConfirmSelectedDeviceErrorCommand.Execute(null);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Snapshots the four current view values into the slot for the interface being left.
        /// </summary>
        private void SaveInSettings(bool toPrimary)
        {
            var zoomAndPanSettings = new ZoomAndPanSettings(ZoomX, ZoomY, OffsetX, OffsetY);
            if (toPrimary)
            {
                _primaryZoomAndPanSettings = zoomAndPanSettings;
            }
            else
            {
                _secondaryZoomAndPanSettings = zoomAndPanSettings;
            }
        }

        /// <summary>
        /// Does not set ZoomX and the other values itself; it asks the view to apply them through
        /// the event. With no subscriber, nothing changes.
        /// </summary>
        private void RestoreFromSettings(ZoomAndPanSettings zoomAndPanSettings)
        {
            ZoomAndPanSettingsChangeRequested?.Invoke(this, new RequestedZoomAndPanSettingsEventArgs(zoomAndPanSettings));
        }

        /// <summary>
        /// Both totals are zero when no error type is selected. Otherwise
        /// NetworkErrorsViewModel.CountErrors supplies both totals as a tuple.
        /// </summary>
        private void InvalidateErrorsCount()
        {
            if (_diagramService.SelectedErrorType is null)
            {
                TotalPrimaryErrorsCount = 0;
                TotalSecondaryErrorsCount = 0;
            }
            else
            {
                var errorType = _diagramService.SelectedErrorType.Value;
                (TotalPrimaryErrorsCount, TotalSecondaryErrorsCount) = NetworkErrorsViewModel.CountErrors(_errorCountersService, _diagramService, errorType);
            }
        }

        [RelayCommand]
        private void ConfirmSelectedDeviceError()
        {
            var errorType = _diagramService.SelectedErrorType;
            // Without a selected error type there is nothing to confirm, so the command returns
            // silently.
            if (errorType == null) return;

            var context = DisplaySecondaryInterface ? ErrorContext.SecondaryInterface : ErrorContext.PrimaryInterface;
            var ids = (DisplaySecondaryInterface ? _diagramService.SecondaryDiagramDevices : _diagramService.PrimaryDiagramDevices)
                          .Values
                          .OfType<DiagramEntity>()
                          .Where(entity => entity.IsSelected)
                          .Select(entity => entity.EntityId);
            // Each selected entity is confirmed twice: once in the displayed interface's context
            // and once in the device context.
            foreach (var id in ids)
            {
                _errorCountersService.ConfirmError(id, errorType.Value, context);
                _errorCountersService.ConfirmError(id, errorType.Value, ErrorContext.Device);
            }
        }

        [RelayCommand]
        private void ConfirmError(object? args)
        {
            var errorType = _diagramService.SelectedErrorType;
            // args comes from the view. Anything other than a DiagramEntity, or a missing error
            // type, leaves the counters untouched.
            if (args is DiagramEntity entity && errorType != null)
            {
                var context = DisplaySecondaryInterface ? ErrorContext.SecondaryInterface : ErrorContext.PrimaryInterface;
                _errorCountersService.ConfirmError(entity.EntityId, errorType.Value, context);
                _errorCountersService.ConfirmError(entity.EntityId, errorType.Value, ErrorContext.Device);
            }
        }
	        
        [RelayCommand]
        private async Task Identify(object? args)
        {
            if (args is DiagramEntity entity)
            {
                try
                {
                    await entity.Identify();
                }
                catch (EntityLockedException)
                {
                    await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
                }
                catch (CommunicationException ex)
                {
                    await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
                }
                
                _analyticsService.ReportIdentify(ApplicationPlace.NetworkDiagram);
            }
        }

        [RelayCommand]
        private async Task ShowGrandLeader()
        {
            if (_showGrandLeaderCommand != null)
                await _showGrandLeaderCommand.ExecuteAsync(null);
        }

        /// <summary>
        /// Matches the search as a case-insensitive substring of entity names in the current
        /// layout, so "sw" finds "Switch-01". With no match, the not-found message shows and the
        /// flyout stays open. Otherwise the flyout closes and the name goes to the injected
        /// command.
        /// </summary>
        [RelayCommand]
        private async Task FindDevice(string name)
        {
            // A null name leaves the flyout and the message unchanged.
            if (name is null)
                return;

            // just in case we have old data
            if (LayoutDefinition is null ||
                !LayoutDefinition.ItemsLayout.Any(i => (i.Item as DiagramEntity)?.Name.Contains(name, StringComparison.InvariantCultureIgnoreCase) ?? false))
            {
                IsDeviceNotFoundVisible = true;
                return;
            }

            IsFindDeviceFlyoutOpen = false;
            if (_findDeviceCommand != null)
                await _findDeviceCommand.ExecuteAsync(name);
        }

        /// <summary>
        /// Runs when the displayed interface flips. It cancels running find and grand-leader
        /// commands that target the old layout. Then it saves the current zoom under the interface
        /// being left: value true means primary was shown, hence toPrimary: value. It clears the
        /// layout on the UI thread, requests the stored zoom for the new interface, and rebuilds
        /// the boxes and totals for it.
        /// </summary>
        partial void OnDisplaySecondaryInterfaceChanged(bool value)
        {
            _showGrandLeaderCommand?.Cancel();
            _findDeviceCommand?.Cancel();
            
            SaveInSettings(toPrimary: value);
            _dispatcherService.RunOnUiThread(() => LayoutDefinition = null);
            RestoreFromSettings(value ? _secondaryZoomAndPanSettings : _primaryZoomAndPanSettings);

            UpdateBoxes(useSecondary: value);
            InvalidateErrorsCount();
        }

        partial void OnFindNameChanged(string? value)
        {
            // Editing the search text hides a stale not-found message from an earlier search.
            IsDeviceNotFoundVisible = false;
        }

        private static NetworkDiagramMeasurementModeAnalytics ToAnalyticsEnum(NetworkDiagramMeasurementMode mode)
        {
            // Any mode not listed maps to Off.
            return mode switch
            {
                NetworkDiagramMeasurementMode.Meters => NetworkDiagramMeasurementModeAnalytics.Meters,
                NetworkDiagramMeasurementMode.Feet => NetworkDiagramMeasurementModeAnalytics.Feet,
                NetworkDiagramMeasurementMode.Off => NetworkDiagramMeasurementModeAnalytics.Off,
                _ => NetworkDiagramMeasurementModeAnalytics.Off
            };
        }

        /// <summary>
        /// Persists the new mode to settings, then reports both the change and the now-selected
        /// mode to analytics.
        /// </summary>
        partial void OnMeasurementModeChanged(NetworkDiagramMeasurementMode value)
        {
            _settingsService.NetworkDiagramSettings.MeasurementMode = value;
            _analyticsService.ReportNetworkDiagramMeasurementModeChanged(ToAnalyticsEnum(value));
            _analyticsService.CollectSelectedNetworkDiagramMeasurementMode(ToAnalyticsEnum(value));
        }
    }
}
