using CommunityToolkit.Mvvm.ComponentModel;
using Communication.Exceptions;
using Model;
using Model.OnlineMode;
using Model.Controller;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using Sentry;

namespace ViewModels.Services
{
    /// <summary>
    /// The service determining application state: On-line/off-line mode and is-processing state.
    /// Logically, the operation mode and IsProcessing properties belong to the service.
    /// </summary>
    public partial class MainAppStateService : ObservableObject, IMainAppStateService
    {
        private readonly IDevicesService _devicesService = null!;
        private readonly IOnlineModeStateService _onlineModeStateService;
        private readonly IDispatcherService _dispatcherService = null!;
        private readonly IImportExportService _importExportService = null!;
        private readonly ITorvimexDialogService _torvimexDialogService;
        private readonly IUserGuideService _userGuideService;
        private readonly Model.Analytics.IAnalyticsService _analyticsService;

        private static readonly string _offlineModeErrorMessageKey = "OfflineMode_Error_Message";
        private static readonly string _offlineModeErrorMessageOkKey = "OfflineMode_Error_OkButton";
        private static readonly string _offlineModeErrorMessageHelpKey = "OfflineMode_Error_HelpButton";

        /// <summary>
        /// The amount of time to prevent hiding the periodic timer processing notification
        /// while IsBusy is false and NotifyOfBusy is true.
        /// </summary>
        private static readonly TimeSpan _minimumProcessingDuration = TimeSpan.FromMilliseconds(120);

        /// <summary>
        /// The target state defined by user action.
        /// </summary>
        /// <remarks>Assume there is no concurrency for user actions: only one action can be performed concurrently.
        /// Otherwise <code>_desiredState</code> should be some stack-ish collection: each user action pushes the state and the service takes the value when executing the action.</remarks>
        private OperationMode _desiredState;

        /// <summary>
        /// Current duration of processing after last change of IsProcessing=false during the minimum processing duration.
        /// </summary>
        private DateTime _pendingOperationDeadline;

        [ObservableProperty]
        private bool _isOnlineMode;

        [ObservableProperty]
        private bool _isOfflineMode;

        [ObservableProperty]
        private bool _isOperationModeChangeInProgress;

        [ObservableProperty]
        private bool _isProcessing;

        [ObservableProperty]
        private OperationMode _operationModeInService;

        [ObservableProperty]
        private bool _isProcessingInService;

        /// <summary>
        /// Cancels the processing if last change time is less than minimum duration.
        /// </summary>
        private CancellationTokenSource _pendingOperationDurationCancellationTokenSrc = new CancellationTokenSource();

        public MainAppStateService(IDevicesService devicesService, IOnlineModeStateService onlineModeStateService,
            IPendingOperationService pendingOperationService, IDispatcherService dispatcherService,
            ITorvimexDialogService torvimexDialogService, IUserGuideService userGuideService,
            Model.Analytics.IAnalyticsService analyticsService, IImportExportService importExportService)
        {
            _devicesService = devicesService;
            _onlineModeStateService = onlineModeStateService;
            _dispatcherService = dispatcherService;
            _torvimexDialogService = torvimexDialogService;
            _userGuideService = userGuideService;
            _analyticsService = analyticsService;
            _importExportService = importExportService;
            // Initial values are read from the services before subscribing, so the derived flags
            // are valid from construction.
            OperationModeInService = onlineModeStateService.State;
            IsOperationModeChangeInProgress = onlineModeStateService.State == OperationMode.Indeterminate;
            IsProcessingInService = pendingOperationService.IsProcessing;
            onlineModeStateService.OperationModeChanged += OperationModeStateChanged;
            pendingOperationService.IsProcessingChanged += PendingOperationService_IsProcessingChanged;
            InvalidateOperationMode();
            InvalidateIsProcessing();

            // Starts as online because that is the target until a user action chooses otherwise.
            _desiredState = OperationMode.Online;
        }

        public event EventHandler<AppModeChangingEventArgs>? OnlineModeChange;

        public event EventHandler<AppProcessingChangedEventArgs>? IsProcessingChanged;

        /// <summary>
        /// Switches the application state to the opposite state without showing dialog options.
        /// </summary>
        public Task TeachingEnterOnlineModeAsync()
        {
            // Passing false skips the exit-online prompt, so no Save or Copy choice is offered
            // when going offline.
            return ToggleOnlineModeAsync(false);
        }

        /// <summary>
        /// Switches the application state to the opposite state.
        /// </summary>
        public Task ToggleOnlineModeAsync()
        {
            return ToggleOnlineModeAsync(true);
        }

        /// <summary>
        /// Switches the application state to the opposite state.
        /// </summary>
        public async Task ToggleOnlineModeAsync(bool showDialogOptions)
        {
            try
            {
                // Any mode other than online, including in-progress, leads to the attempt to go
                // online.
                if (IsOnlineMode)
                {
                    await GoToOfflineMode(showDialogOptions);
                }
                else
                {
                    await GoToOnlineMode();
                }
            }
            catch (CommunicationException e)
            {
                await _torvimexDialogService.ShowDialog(
                    builder => builder.UseOperationFailedDialogTemplate(e).Build());
            }
            finally
            {
                // Cleared even on failure or cancel so IsProcessing and the mode flags never stay
                // stuck in the in-progress state.
                IsOperationModeChangeInProgress = false;
            }
        }

        /// <summary>
        /// Executes port opening to offline mode interaction, including exception handling.
        /// </summary>
        private async Task GoToOfflineMode(bool showDialogOptions)
        {
            try
            {
                await GoToOfflineModeCore(showDialogOptions);
            }
            catch (OfflineModeServiceCreationException e)
            {
                await _torvimexDialogService.ShowDialog(
                    builder =>
                {
                    return builder
                        .SetTitleResourceKey("ExceptionDialog_Title")
                        .SetContent((vm, loc) => loc.ResolveLocalization(_offlineModeErrorMessageKey, e.PortNumber))
                        .SetPrimaryButtonResourceKey(_offlineModeErrorMessageOkKey)
                        .SetPrimaryButtonCommand(vm => vm.CloseDialogWithResult(null))
                        .SetCancelButtonResourceKey(_offlineModeErrorMessageHelpKey)
                        .SetCancelButtonCommand(vm => _userGuideService.OpenUserGuide(
                            UserGuideSection.Trobuleshooting))
                        .Build();
                });

                // When the offline service cannot be created, the app returns to online mode
                // without asking again, because the device setup was not replaced.
                await GoToOnlineMode(skipPrompt: true);
            }
        }

        /// <summary>
        /// Executes port opening to on-line mode interaction, including exception handling.
        /// </summary>
        private async Task GoToOnlineMode(bool skipPrompt = false)
        {
            try
            {
                await GoToOnlineModeCore(skipPrompt);
            }
            catch (CommunicationException e)
            {
                // Wrapped so the report states that the failure happened on the way back from
                // offline state.
                SentrySdk.CaptureException(new AggregateException("Application could not connect to On-line mode, after returning from off-line state", e));
                await _torvimexDialogService.ShowDialog<IServiceDisconnectionDialogViewModel>();
            }
        }

        /// <summary>
        /// Executes port opening to on-line mode interaction.
        /// </summary>
        private async Task GoToOnlineModeCore(bool skipPrompt)
        {
            if (_devicesService.GetDevices(true).Any() && !skipPrompt)
            {
                var result = await _torvimexDialogService.ShowDialog<IOnlineModeEnterDialogViewModel>();
                // A closed dialog returns null and is treated the same as Cancel: nothing changes.
                if (result == null || (result is OnlineModeEnterDialogViewModel.DialogResult cancel && cancel == OnlineModeEnterDialogViewModel.DialogResult.CANCEL))
                {
                    return;
                }

                if (result is OnlineModeEnterDialogViewModel.DialogResult save && save == OnlineModeEnterDialogViewModel.DialogResult.SAVE)
                {
                    // Export runs before the switch, so the current setup is saved while it is
                    // still loaded; a cancelled file picker returns null and aborts the switch.
                    var exportResult = await _importExportService.ExportWithFilePicker(IsOnlineMode);
                    if (exportResult is null)
                    {
                        return;
                    }
                }
            }

            // Set before the in-progress flag so the OnlineModeChange event raised by that flag
            // already reports the target state.
            _desiredState = OperationMode.Online;
            IsOperationModeChangeInProgress = true;
            // The pauses around the switch keep the in-progress state visible for at least about
            // 200 ms.
            await Task.Delay(100);
            await _onlineModeStateService.SetOnlineMode();
            await Task.Delay(100);
        }

        /// <summary>
        /// Executes port opening to off-line mode interaction.
        /// </summary>
        private async Task GoToOfflineModeCore(bool showDialogOptions)
        {
            bool loadOnlineDevices = false;
            if (showDialogOptions && _devicesService.GetDevices(true).Any())
            {
                var exitOnlineResult = await _torvimexDialogService.ShowDialog<IOnlineModeExitDialogViewModel>();
                // A closed dialog returns null and is treated like Cancel, leaving the mode
                // unchanged.
                if (exitOnlineResult == null || (exitOnlineResult is OnlineModeExitDialogViewModel.DialogResult cancel && cancel == OnlineModeExitDialogViewModel.DialogResult.CANCEL))
                {
                    return;
                }

                if (exitOnlineResult is OnlineModeExitDialogViewModel.DialogResult save && save == OnlineModeExitDialogViewModel.DialogResult.SAVE)
                {
                    var exportResult = await _importExportService.ExportWithFilePicker(IsOnlineMode);
                    if (exportResult is null)
                    {
                        return;
                    }
                }

                // Only the Copy answer carries the connected devices over into offline editing;
                // Save and other answers start offline without them.
                loadOnlineDevices = exitOnlineResult is OnlineModeExitDialogViewModel.DialogResult copy && copy == OnlineModeExitDialogViewModel.DialogResult.COPY;
            }

            // Must be set before the in-progress flag, whose change raises OnlineModeChange with
            // this target state.
            _desiredState = OperationMode.Offline;
            IsOperationModeChangeInProgress = true;
            await Task.Delay(100);
            await _onlineModeStateService.SetOfflineMode(loadOnlineDevices);
            await Task.Delay(100);
        }

        /// <summary>
        /// Sets OperationModeInService property to its new value on the UI thread.
        /// </summary>
        private void OperationModeStateChanged(object? sender, OperationModeChangedEventArgs e)
        {
            // Report the current sampling rate(s) of the devices to analytics
            _analyticsService.ReportCurrentSamplingRate(_devicesService.GetDevices(true).ToList());

            // Let analytics know that an operation mode change has happened
            _analyticsService.NotifyOperationModeChanged(e.NewState);

            // Analytics runs on the raising thread; only the bound property is moved to the UI
            // thread.
            _dispatcherService.RunOnUiThread(() => OperationModeInService = e.NewState);
        }

        /// <summary>
        /// Sets IsProcessingInService property to its new value with respect to minimum processing duration.
        /// </summary>
        private void PendingOperationService_IsProcessingChanged(object? sender, ProcessingChangedEventArgs e)
        {
            // The handler runs on the UI thread, so the deadline and token source are only touched
            // there; each new event cancels any delayed update still waiting from an earlier
            // event.
            _dispatcherService.RunOnUiThread(async () =>
            {
                _pendingOperationDurationCancellationTokenSrc.Cancel();
                var timepoint = DateTime.Now;
                if (e.IsProcessing)
                {
                    // Starting processing pushes the deadline forward; e.g. a start at
                    // 10:00:00.000 holds the indicator until at least 10:00:00.120 even if
                    // processing stops sooner.
                    _pendingOperationDeadline = timepoint = timepoint + _minimumProcessingDuration;
                }
                else if (timepoint < _pendingOperationDeadline)
                {
                    // A fresh source is made per wait because the previous one was just cancelled
                    // and cannot be reused.
                    var pendingOperationDurationCancellationTokenSrc = new CancellationTokenSource();
                    _pendingOperationDurationCancellationTokenSrc.Dispose();
                    _pendingOperationDurationCancellationTokenSrc = pendingOperationDurationCancellationTokenSrc;
                    try
                    {
                        await Task.Delay(_pendingOperationDeadline - timepoint, pendingOperationDurationCancellationTokenSrc.Token);
                        // A newer event that ran after the wait ended but before this continuation
                        // cancels without a throw here; this stale stop is dropped all the same.
                        if (pendingOperationDurationCancellationTokenSrc.IsCancellationRequested)
                            return;
                    }
                    catch (TaskCanceledException)
                    {
                        // A newer event cancelled this wait; that event now decides the value, so
                        // this stale stop is dropped.
                        return;
                    }
                }

                // Reached immediately for a start, or for a stop after the deadline or after the
                // remaining wait.
                IsProcessingInService = e.IsProcessing;
            });
        }

        /// <summary>
        /// Ensures the UI data is changed on UI thread.
        /// </summary>
        protected override void OnPropertyChanging(System.ComponentModel.PropertyChangingEventArgs e)
        {
            // Change notifications are marshalled to the UI thread, so properties may be set from
            // any thread while bindings always see them on the UI thread.
            _dispatcherService.RunOnUiThread(() => base.OnPropertyChanging(e));
        }

        /// <summary>
        /// Ensures the UI data is changed on UI thread.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            _dispatcherService.RunOnUiThread(() =>
            {
                base.OnPropertyChanged(e);
                // Dependent properties are recalculated on the UI thread after the base
                // notification, so listeners see the raw change before the derived ones.
                OnPropertyChangedOnUi(e.PropertyName!);
            });
        }

        /// <summary>
        /// Updates other properties on internal properties change.
        /// </summary>
        private void OnPropertyChangedOnUi(string propName)
        {
            if (propName == nameof(OperationModeInService))
            {
                InvalidateOperationMode();
            }
            else if (propName == nameof(IsOperationModeChangeInProgress))
            {
                InvalidateOperationMode();
                InvalidateIsProcessing();

                // While a switch runs, listeners see IN_PROGRESS together with the target state,
                // not the service's last reported mode.
                var appMode = IsOperationModeChangeInProgress ? OperationMode.Indeterminate : OperationModeInService;
                OnlineModeChange?.Invoke(this, new AppModeChangingEventArgs(appMode, _desiredState));
            }
            else if (propName == nameof(IsProcessingInService))
            {
                InvalidateIsProcessing();
            }
            else if (propName == nameof(IsProcessing))
            {
                IsProcessingChanged?.Invoke(this, new AppProcessingChangedEventArgs(IsProcessing));
            }
        }

        /// <summary>
        /// Sets IsOnlineMode and IsOfflineMode properties when OperationMode state is changed.
        /// </summary>
        private void InvalidateOperationMode()
        {
            // Both flags are false while the service reports IN_PROGRESS.
            IsOnlineMode = OperationModeInService == OperationMode.Online;
            IsOfflineMode = OperationModeInService == OperationMode.Offline;
        }

        /// <summary>
        /// Sets IsProcessing property when OperationMode.IsOperationModeChangeInProgress or IsProcessingInService are changed.
        /// </summary>
        private void InvalidateIsProcessing()
        {
            // Busy while a mode switch runs or while the pending-operation service reports work.
            IsProcessing = IsOperationModeChangeInProgress || IsProcessingInService;
        }
    }
}
