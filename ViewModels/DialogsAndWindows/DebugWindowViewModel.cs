/*
 * Backs a debug window that exposes diagnostic commands over many app services, and also hosts a
 * sample grid of people and groups. The constructor stores the services and takes a snapshot of
 * virtual devices, online stream connections, pending-operation state, teaching-tip text and
 * feature-flag state, then subscribes to each source's change event. Device, connection,
 * pending-operation and feature-flag events are handed to the dispatcher so bound collections and
 * properties change on the UI thread. Feature flags go out through FeatureFlagCheckedChanged and
 * come back through UpdateFeatureFlagsState. Several commands cast injected interfaces to concrete
 * classes or test-helper interfaces to reach debug members, so they throw InvalidCastException
 * with any other implementation.
 */
using Communication.Exceptions;
using Communication.Interfaces.MessageCenter;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model;
using Model.Controller;
using Model.Counters;
using Model.FeatureFlags;
using Model.Logging;
using Model.MessageCenter;
using Model.StreamConnections;
using Model.SystemId;
using Model.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Teaching;
using ViewModels.Utils;

#nullable enable

namespace ViewModels.DialogsAndWindows
{
    public partial class DebugWindowViewModel : ObservableObject, IDebugWindowViewModel
    {
        private readonly IDevicesService _devicesService;
        private readonly IControllerService _controllerService;
        private readonly IFilePickerDialogService _filePickerDialogService;
        private readonly ITorvimexDialogService _torvimexDialogService;
        private readonly IMessageCenterService _messageCenterService;
        private readonly IAppSettingsService _settingsService;
        private readonly IPendingOperationService _pendingOperationService;
        private readonly IGenericDialogService<IAppUpdateDialogViewModel, object, AppUpdateDialogResponse?> _appUpdateDialogService;
        private readonly IDifferentClockDomainsDialogService _differentClockDomainsDialogService;
        private readonly IGenericDialogService<IEntityModelPickerDialogViewModel> _entityModelPickerDialogService;
        private readonly ITeachingTipsService _teachingTipsService;
        private readonly ISurveyService _surveyService;
        private readonly IProcessLaunchService _processLaunchService;
        private readonly ILocalLogsService _localLogsService;
        private readonly IAppTabErrorsNotificationService _tabErrorNotificationService;
        private readonly IErrorCountersService _errorCountersService;
        private readonly IDeviceSystemService _deviceSystemService;
        private readonly IFeatureFlagsService _featureFlagsService;
        private readonly INativeSystemFunctionsService _nativeService;

        /// <summary>
        /// Passed as the parent-window tag to the file picker and to most dialogs; the two OS-sleep
        /// commands open their failure dialogs without it.
        /// </summary>
        private readonly string _parentWindowTag = "DebugWindow";
        
        /// <summary>
        /// True only while an UpdateFeatureFlags request is in flight; the finally block in
        /// FeatureFlagCheckedChanged resets it even when the request throws.
        /// </summary>
        [ObservableProperty]
        private bool _isFeatureFlagsProcessing;
        /// <summary>
        /// These four flags are written by the user through bindings and by UpdateFeatureFlagsState
        /// when the service reports a new state; FeatureFlagCheckedChanged always sends all four
        /// together.
        /// </summary>
        [ObservableProperty]
        private bool _isSystemIdFeatureEnabled;
        [ObservableProperty]
        private bool _isSignalingFeatureEnabled;
        [ObservableProperty]
        private bool _isFastEnumerationFeatureEnabled;
        [ObservableProperty]
        private bool _isGalrilorCacheFeatureEnabled;
        [ObservableProperty]
        private bool _debugLogsEnabled;
        /// <summary>
        /// Mirrors the pending-operation service's IsProcessing through its change event, and is
        /// also the value EnableSimulatePendingOperation sends back to that service.
        /// </summary>
        [ObservableProperty]
        private bool _simulatePendingOperation;
        /// <summary>
        /// Loaded from settings in the constructor; OnShowPreviewFeaturesChanged writes every later
        /// change back, including the first assignment when the stored value is true.
        /// </summary>
        [ObservableProperty]
        private bool _showPreviewFeatures;
        /// <summary>
        /// Shows "Start" while idle and a percentage while ToggleSystemIdSpam runs.
        /// </summary>
        [ObservableProperty]
        [NotNull]
        private string _systemIdSpamButtonText = "Start";
        [ObservableProperty]
        [NotNull]
        private string _teachingTipsStateText = string.Empty;
        /// <summary>
        /// Set to false or true only after the native call succeeds, so a failed call leaves the
        /// previous state showing.
        /// </summary>
        [ObservableProperty]
        private bool _canGoSleep = true;

        /// <summary>
        /// Holds only devices whose IsVirtual is true, each wrapped in a new ObservableDevice.
        /// </summary>
        public ObservableCollection<ObservableDevice> Devices { get; }

        public ObservableCollection<ObservedConnection> RawConnections { get; }

        /// <summary>
        /// Recomputed from the service on each read; the ErrorsChanged handler in the constructor
        /// raises the change notification.
        /// </summary>
        public AppTabErrors AppTabErrors => _tabErrorNotificationService.TabErrors;

        /// <summary>
        /// Built from the settings on every read, joining each launched version's Format output
        /// with ", "; no change notification is raised for it.
        /// </summary>
        public object VersionHistoryText => "Version history: " + string.Join(", ", _settingsService.VersionHistorySettings.LaunchedVersions.Select(v => v.Format()));

        public DebugWindowViewModel(IDevicesService devicesService,
                                    IControllerService controllerService,
                                    IFilePickerDialogService filePickerDialogService,
                                    IDispatcherService dispatcherService,
                                    ITorvimexDialogService dialogService,
                                    IMessageCenterService messageCenterService,
                                    IAppSettingsService settingsService,
                                    IPendingOperationService pendingOperationService,
                                    IGenericDialogService<IAppUpdateDialogViewModel, object, AppUpdateDialogResponse?> appUpdateDialogService,
                                    IGenericDialogService<IEntityModelPickerDialogViewModel> devicePickerDialogService,
                                    IDifferentClockDomainsDialogService differentClockDomainsDialogService,
                                    ITeachingTipsService teachingTipsService,
                                    ISurveyService surveyService,
                                    IAppLifecycleService appLifecycleService,
                                    IProcessLaunchService processLaunchService,
                                    ILocalLogsService localLogsService,
                                    IAppTabErrorsNotificationService tabErrorNotificationService,
                                    IErrorCountersService errorCountersService,
                                    IDeviceSystemService deviceSystemService,
                                    IFeatureFlagsService featureFlagsService,
                                    IStreamConnectionsService streamConnectionsService,
                                    INativeSystemFunctionsService nativeService)
        {
            _devicesService = devicesService;
            _controllerService = controllerService;
            _filePickerDialogService = filePickerDialogService;
            _torvimexDialogService = dialogService;
            _messageCenterService = messageCenterService;
            _settingsService = settingsService;
            _pendingOperationService = pendingOperationService;
            _appUpdateDialogService = appUpdateDialogService;
            _entityModelPickerDialogService = devicePickerDialogService;
            _differentClockDomainsDialogService = differentClockDomainsDialogService;
            _teachingTipsService = teachingTipsService;
            _surveyService = surveyService;
            _processLaunchService = processLaunchService;
            _localLogsService = localLogsService;
            _tabErrorNotificationService = tabErrorNotificationService;
            _errorCountersService = errorCountersService;
            _deviceSystemService = deviceSystemService;
            _featureFlagsService = featureFlagsService;
            _nativeService = nativeService;

            // Initial snapshot; later additions and removals arrive through
            // DeviceCollectionChanged below.
            Devices = new ObservableCollection<ObservableDevice>(_devicesService.GetDevices(true).Where(d => d.IsVirtual).Select(d => new ObservableDevice(d)));
            ShowPreviewFeatures = settingsService.ShowPreviewFeatures;

            // Removals are applied before additions. Remove receives a freshly built wrapper, so
            // it finds the existing row only through ObservableDevice equality, not by reference.
            _devicesService.DeviceCollectionChanged += (s, e) =>
            {
                // The event can arrive off the UI thread, so the collection bound to the view is
                // changed inside the dispatcher callback.
                dispatcherService.EnqueueOnUiThread(() =>
                {
                    foreach (var r in e.RemovedDevices.Where(d => d.IsVirtual))
                    {
                        Devices.Remove(new ObservableDevice(r));
                    }
                    foreach (var a in e.AddedDevices.Where(d => d.IsVirtual))
                    {
                        Devices.Add(new ObservableDevice(a));
                    }
                });
            };

            // Snapshot of the connections already online; the event subscribed below keeps it
            // current afterwards.
            ObservableCollection<ObservedConnection> collection = [];
            foreach (var c in streamConnectionsService.GetOnlineStreamConnections().Select(c => new ObservedConnection(c)))
            {
                collection.Add(c);
            }
            this.RawConnections = collection;
            streamConnectionsService.OnlineStreamConnectionsChanged += (s, e) =>
            {
                dispatcherService.EnqueueOnUiThread(() =>
                {
                    // Each event carries the whole updated list, which is rewrapped and passed to
                    // UpdateWith; ObservedConnection compares by the underlying connection
                    // reference, so a fresh wrapper equals the row already showing the same
                    // connection.
                    this.RawConnections.UpdateWith(e.UpdatedCollection.Select(c => new ObservedConnection(c)));
                });
            };

            _pendingOperationService.IsProcessingChanged += (s, e) =>
            {
                dispatcherService.EnqueueOnUiThread(() =>
                {
                    SimulatePendingOperation = e.IsProcessing;
                });
            };
            // Read after subscribing so the property starts from the service's current value.
            SimulatePendingOperation = pendingOperationService.IsProcessing;

            // Raises the notification directly on the thread that raised ErrorsChanged, without
            // the dispatcher.
            _tabErrorNotificationService.ErrorsChanged += (_, _) => OnPropertyChanged(nameof(AppTabErrors));

            _teachingTipsService.TipsToShowChanged += (_, _) => this.InvalidateTeachingTipsStateText();
            // Called once here so the text is filled before any TipsToShowChanged event arrives.
            this.InvalidateTeachingTipsStateText();

            _featureFlagsService.FeatureFlagsStateChanged += (s, e) =>
            {
                dispatcherService.EnqueueOnUiThread(() =>
                {
                    UpdateFeatureFlagsState(e.NewState);
                });
            };
            // Seeds the four flag properties from the service's current state.
            UpdateFeatureFlagsState(_featureFlagsService.FlagsState);
        }

        /// <summary>
        /// Sends the four current flag properties as one full FeatureFlagsState. Only
        /// CommunicationException is turned into a failure dialog; any other exception propagates
        /// after the finally block clears IsFeatureFlagsProcessing.
        /// </summary>
        [RelayCommand]
        private async Task FeatureFlagCheckedChanged()
        {
            try
            {
                IsFeatureFlagsProcessing = true;
                await _featureFlagsService.UpdateFeatureFlags(new FeatureFlagsState()
                {
                    IsSystemIdeFeatureEnabled = IsSystemIdFeatureEnabled,
                    IsSignalingFeatureEnabled = IsSignalingFeatureEnabled,
                    IsFastEnumerationFeatureEnabled = IsFastEnumerationFeatureEnabled,
                    IsGalrilorCacheFeatureEnabled = IsGalrilorCacheFeatureEnabled
                });
            }
            catch (CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex, false).Build(), _parentWindowTag);
            }
            finally
            {
                IsFeatureFlagsProcessing = false;
            }
        }

        /// <summary>
        /// A null field in the incoming state keeps the current property value. For example, a
        /// state with only IsSignalingFeatureEnabled = true and the others null sets that one flag
        /// and leaves the other three unchanged.
        /// </summary>
        private void UpdateFeatureFlagsState(FeatureFlagsState state)
        {
            IsSystemIdFeatureEnabled = state.IsSystemIdeFeatureEnabled ?? IsSystemIdFeatureEnabled;
            IsSignalingFeatureEnabled = state.IsSignalingFeatureEnabled ?? IsSignalingFeatureEnabled;
            IsFastEnumerationFeatureEnabled = state.IsFastEnumerationFeatureEnabled ?? IsFastEnumerationFeatureEnabled;
            IsGalrilorCacheFeatureEnabled = state.IsGalrilorCacheFeatureEnabled ?? IsGalrilorCacheFeatureEnabled;
        }

        /// <summary>
        /// Runs Identify concurrently on every device GetDevices(true) returns, virtual or not; the
        /// combined task faults if any call fails, once all of them have completed.
        /// </summary>
        [RelayCommand]
        private Task IdentifyAll() => Task.WhenAll(_devicesService.GetDevices(true).Select(d => d.Identify()));

        /// <summary>
        /// Forces an immediate blocking collection of all generations.
        /// </summary>
        [RelayCommand]
        private void GCCollect() => GC.Collect();

        /// <summary>
        /// A string command parameter is used as the path; any other parameter, null included,
        /// opens the file picker instead.
        /// </summary>
        [RelayCommand]
        private async Task LoadVirtualEntities(object? arg)
        {
            var fileExtensions = new [] { "mmns", "ans", "json"};
            var path = arg as string ?? await OpenBrowseDialog(fileExtensions);

            // Null means the picker returned no file.
            if (path == null)
            {
                return;
            }

            // The check is case-sensitive and needs an extension: "setup.json" yields "json" and
            // passes, "setup.JSON" yields "JSON" and fails, and a path with no extension yields an
            // empty string and fails.
            if (!fileExtensions.Contains(System.IO.Path.GetExtension(path).Replace(".", "")))
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(new InvalidDataException("Invalid file format!")).Build(), _parentWindowTag);
                return;
            }

            await LoadVirtualEntitiesFromPath(path);

        }

        /// <summary>
        /// Only CommunicationException is shown as a failure dialog; other exceptions propagate to
        /// the command.
        /// </summary>
        private async Task LoadVirtualEntitiesFromPath(string path)
        {
            try
            {
                await _devicesService.LoadVirtualEntities(path);
            }
            catch (CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build(), _parentWindowTag);
            }
        }

        /// <summary>
        /// Returns null when the picker returns null. Otherwise the URI's AbsolutePath is
        /// percent-decoded into a plain path, so "/My%20Files/a.json" becomes "/My Files/a.json".
        /// </summary>
        private async Task<string?> OpenBrowseDialog(string[] fileExtensions)
        {
            string? path = null;
            var result = await _filePickerDialogService.ShowOpenDialog(fileExtensions, _parentWindowTag);

            if (result != null)
            {
                path = Uri.UnescapeDataString(result.AbsolutePath);
            }

            return path;
        }

        /// <summary>
        /// Ignores any parameter that is not an ObservableDevice. Always emits mock device errors,
        /// then mock connection errors for the first Primary and the first Secondary input stream
        /// found, each keyed by that stream's Index.
        /// </summary>
        [RelayCommand]
        private void AddErrorOnVirtualEntity(object? arg)
        {
            if (arg is ObservableDevice device)
            {
                // The counters service must also implement IErrorCountersServiceTestHelper, or
                // this cast throws.
                var errorsService = (IErrorCountersServiceTestHelper)_errorCountersService;
                var primaryInterfaces = device.InputStreams.FirstOrDefault(s => s.Interface == InterfaceType.Primary);
                var secondaryInterface = device.InputStreams.FirstOrDefault(s => s.Interface == InterfaceType.Secondary);

                errorsService.EmitMockDeviceErrors(device.EntityId);

                if (primaryInterfaces != null)
                {
                    errorsService.EmitMockConnectionErrors(new ListenerStreamId(device.EntityId, primaryInterfaces.Index));
                }
                if (secondaryInterface != null)
                {
                    errorsService.EmitMockConnectionErrors(new ListenerStreamId(device.EntityId, secondaryInterface.Index));
                }

            }
        }

        /// <summary>
        /// Unloads every entity currently listed in Devices, which holds only virtual devices.
        /// </summary>
        [RelayCommand]
        private async Task UnloadVirtualEntities() => await _devicesService
            .UnloadVirtualEntities(Devices.Select(d => d.CoreDevice.EntityId));

        [RelayCommand]
        private async Task UnloadVirtualEntity(object? arg)
        { 
            if(arg is ObservableDevice device)
            {
                await _devicesService
                    .UnloadVirtualEntities([device.CoreDevice.EntityId]);
            }
        }

        /// <summary>
        /// Selects the default clock domain's first clock source at 96 kHz. First throws when the
        /// domain has no sources, and that exception is caught below and shown like any other
        /// failure.
        /// </summary>
        [RelayCommand]
        private async Task SoloClock(object? arg)
        {
            if (arg is ObservableDevice device)
            {
                try
                {
                    var source = device.DefaultClockDomain.ClockSources.First();
                    await device.SelectClockSource(source, Model.SamplingRate.Freq.From96kHz);
                }
                catch (Exception ex)
                {
                    await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build(), _parentWindowTag);
                }
            }
        }

        /// <summary>
        /// Cycles through every available system 50 times with a 100 ms pause per selection, then
        /// restores the system that was selected at the start. With 3 systems that is 150
        /// selections, about 15 seconds. The text shows i * 2, so it runs from 0% to 98% and
        /// returns to "Start" afterwards. The command does not stop an earlier run that is still
        /// going.
        /// </summary>
        [RelayCommand]
        private async Task ToggleSystemIdSpam()
        {
            var current = _deviceSystemService.SelectedSystem;
            var systems = _deviceSystemService.AvailableSystems;
            for (int i = 0; i < 50; i++)
            {
                foreach (var sys in systems)
                {
                    _deviceSystemService.SelectSystem(sys);
                    this.SystemIdSpamButtonText = $"{i * 2}%";
                    await Task.Delay(100);
                }
            }
            await Task.Delay(100);
            _deviceSystemService.SelectSystem(current);
            this.SystemIdSpamButtonText = "Start";
            // Collection and finalizers run after the original system is restored.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Does nothing unless the parameter is a string holding an integer. The enum cast accepts
        /// any integer, including values with no named NotificationLogLevel member.
        /// </summary>
        [RelayCommand]
        private void TriggerDummyNotification(object? arg)
        {
            if(arg is string strLevel && int.TryParse(strLevel, out var intLevel))
            {
                var level = (NotificationLogLevel)intLevel;
                var msg = new LogMessage(DateTimeOffset.Now, NotificationType.DebugMessage, level) { Text = $"Some dummy {level} notification" };
                _messageCenterService.AddMessage(msg);
            }
        }

        /// <summary>
        /// Sends the current DebugLogsEnabled property, not the command parameter.
        /// </summary>
        [RelayCommand]
        private Task EnableDebugLogs(object? arg) => _messageCenterService.SetupDebugLogs(DebugLogsEnabled);

        [RelayCommand]
        private Task EnableSimulatePendingOperation(object? arg) => _pendingOperationService.SimulatePendingOperation(SimulatePendingOperation);
        
        /// <summary>
        /// Returns at once without awaiting anything. After 6 seconds the continuation runs on a
        /// thread-pool thread and requests the opposite of SimulatePendingOperation as read at that
        /// moment, not at click time.
        /// </summary>
        [RelayCommand]
        private void EnqueuePendingOperation() => Task.Delay(TimeSpan.FromSeconds(6)).ContinueWith(async t => await _pendingOperationService.SimulatePendingOperation(!SimulatePendingOperation));

        /// <summary>
        /// Each open command goes through TryOpenFileOrFolder, so a log getter that returns null
        /// opens nothing.
        /// </summary>
        [RelayCommand]
        private void OpenAppSettingsFolder() => TryOpenFileOrFolder(Model.Consts.SettingsDir);

        [RelayCommand]
        private void OpenLogsFolder() => TryOpenFileOrFolder(_localLogsService.GetCurrentLogsFolder());

        [RelayCommand]
        private void OpenCurrentFrontendLog() => TryOpenFileOrFolder(_localLogsService.GetCurrentFrontendLogsFile());

        [RelayCommand]
        private void OpenCurrentServiceLog() => TryOpenFileOrFolder(_localLogsService.GetCurrentBackendLogsFile());

        [RelayCommand]
        private void ResetSettings() => _settingsService.RestoreDefaults();

        [RelayCommand]
        private void OpenRecentFrontendLog() => TryOpenFileOrFolder(_localLogsService.GetPreviousFrontendLogsFile());

        [RelayCommand]
        private void OpenRecentServiceLog() => TryOpenFileOrFolder(_localLogsService.GetPreviousBackendLogsFile());

        [RelayCommand]
        private Task<AppUpdateDialogResponse?> OpenAppUpdateDialog() => _appUpdateDialogService.ShowDialog();
        
        /// <summary>
        /// Reflection calls a public member named DebugClearDontShowAgain on the service's runtime
        /// type; if that type has no such member, the null-conditional skips the call and the
        /// dialog is still attempted.
        /// </summary>
        [RelayCommand]
        private void OpenClockDialog()
        {
            _differentClockDomainsDialogService
                .GetType()
                .GetMethod("DebugClearDontShowAgain")
                ?.Invoke(_differentClockDomainsDialogService, []);
            _differentClockDomainsDialogService.TryShowDialog();
        }

        [RelayCommand]
        private Task OpenDevicePickerDialog() => _entityModelPickerDialogService.ShowDialog();

        [RelayCommand]
        private Task<object?> OpenRestartDialog() => _torvimexDialogService.ShowDialog<IServiceDisconnectionDialogViewModel>();

        /// <summary>
        /// Flips one flag by copying the record with a with-expression. For example "Routing" with
        /// Routing false yields a copy with Routing true. Any other key forces the unchanged state
        /// back into the service.
        /// </summary>
        [RelayCommand]
        private void ToggleTabErrorNotification(object? what)
        {
            var errors = _tabErrorNotificationService.TabErrors;
            // Needs the concrete AppTabErrorsNotificationService, because DebugForceSetError is
            // reached through that type.
            var service = (AppTabErrorsNotificationService)_tabErrorNotificationService;

            var newState = what switch
            {
                "Overview" => errors with { Overview = !errors.Overview },
                "Routing" => errors with { Routing = !errors.Routing },
                "Devices" => errors with { Devices = !errors.Devices },
                "Network" => errors with { Network = !errors.Network },
                _ => errors
            };
            service.DebugForceSetError(newState);
        }

        [RelayCommand]
        private void DismissTeachingTips()
        {
            // Refreshes the text right after dismissing instead of waiting for TipsToShowChanged.
            _teachingTipsService.Dismiss(TeachingTips.AllTips.ToArray());
            this.InvalidateTeachingTipsStateText();
        }

        [RelayCommand]
        private void ShowTeachingTips()
        {
            var concrete = (TeachingTipsService)_teachingTipsService;
            concrete.DebugResetTeachingTips();
        }

        /// <summary>
        /// PushBackSurvey(0) runs before the date check. When SurveyEndDate is today or earlier,
        /// the dialog only explains that the survey cannot appear.
        /// </summary>
        [RelayCommand]
        private async Task ResetSurvey()
        {
            var concrete = (SurveyService)_surveyService;
            concrete.PushBackSurvey(0); // Reset the delay
            if (SurveySettings.SurveyEndDate <= DateTime.Today)
            {
                var ex = new InvalidOperationException("Cannot display survey because it has expired on " + SurveySettings.SurveyEndDate.ToString());
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build(), _parentWindowTag);
            }
        }

        /// <summary>
        /// Element 0 of the debug list supplies the "Dismissed" tips; tips shown in element 1 but
        /// absent from element 0 are listed as "Remind me". IsComplete is the negation of
        /// IsListening. The list must have at least two elements, or indexing throws.
        /// </summary>
        private void InvalidateTeachingTipsStateText()
        {
            var concrete = (TeachingTipsService)_teachingTipsService;
            var persistedAndCurrentTips = concrete.DebugGetPersistedAndCurrentTips();
            var tipsToShow = concrete.GetTipsToShow();

            var isListening = concrete.IsListening;
            var snoozed = persistedAndCurrentTips[1].ShownTips.Except(persistedAndCurrentTips[0].ShownTips);
            this.TeachingTipsStateText = $"Teaching tips state: IsComplete {!isListening}\n" +
                                     $"Dismissed: {string.Join(", ", persistedAndCurrentTips[0].ShownTips)}\n" +
                                     $"Remind me: {string.Join(", ", snoozed)}\n" +
                                     $"To Show  : {string.Join(", ", tipsToShow)}";
        }

        /// <summary>
        /// Only NativeException and DllNotFoundException become a failure dialog; any other
        /// exception propagates with CanGoSleep unchanged.
        /// </summary>
        [RelayCommand]
        private async Task PreventOsSleep()
        {
            try
            {
                _nativeService.PreventOsSleep();
                this.CanGoSleep = false;
            }
            catch (Exception ex) when (ex is NativeException or DllNotFoundException)
            {
                await _torvimexDialogService.ShowDialog(b => b.UseOperationFailedDialogTemplate(ex).Build());
            }
        }

        /// <summary>
        /// Same handling as PreventOsSleep, with CanGoSleep set to true only after the revoke
        /// succeeds.
        /// </summary>
        [RelayCommand]
        private async Task AllowOsSleep()
        {
            try
            {
                _nativeService.RevokeOsSleepPrevention();
                this.CanGoSleep = true;
            }
            catch (Exception ex) when (ex is NativeException or DllNotFoundException)
            {
                await _torvimexDialogService.ShowDialog(b => b.UseOperationFailedDialogTemplate(ex).Build());
            }
        }

        /// <summary>
        /// Exposes the static InternalFilterDefinition as a delegate the grid can call with its
        /// filter values and each row.
        /// </summary>
        public Func<IDictionary<string, object>, object, bool> FilterDefinition { get; } = InternalFilterDefinition;

        /// <summary>
        /// A null path is skipped; any other string, empty included, goes to the launch service.
        /// </summary>
        private void TryOpenFileOrFolder(string? path)
        {
            if(path == null)
            {
                return;
            }

            _processLaunchService.Open(path);

        }

        /// <summary>
        /// Top-level grid rows, a mix of Person instances and PeopleGroup instances whose Children
        /// hold further people.
        /// </summary>
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();

        /// <summary>
        /// The Add* fields feed AddSpecificPerson and AddSpecificGroup, which clear them after
        /// adding.
        /// </summary>
        [ObservableProperty]
        private string? _addFirstName;

        [ObservableProperty]
        private string? _addLastName;

        [ObservableProperty]
        private double? _addAge;

        [ObservableProperty]
        private string? _addCity;

        [ObservableProperty]
        private string? _addOccupation;

        [ObservableProperty]
        private bool _addIsNonCalvetro;

        [ObservableProperty]
        private string? _addGroupName;

        /// <summary>
        /// Bound column widths. SaveColumns keeps this same list reference, not a copy.
        /// </summary>
        [ObservableProperty]
        private List<double>? _columnsWidth;

        private List<double>? _savedColumns;

        /// <summary>
        /// Comma-separated row indexes read by SelectRequested.
        /// </summary>
        [ObservableProperty]
        private string? _toBeSelected;

        [ObservableProperty]
        private bool _showFilters = false;

        [ObservableProperty]
        private object? _selectedItem;

        [ObservableProperty]
        [NotNull]
        private ObservableCollection<object>? _selectedItems = new ObservableCollection<object>();

        [ObservableProperty]
        private int _sortingIndex = -1;

        [ObservableProperty]
        private ListSortDirection _sortingDirection;

        /// <summary>
        /// Cycles through 0, 1 and 2 via ChangeSelectionMode.
        /// </summary>
        [ObservableProperty]
        private int _selectionMode = 0;

        /// <summary>
        /// Non-Calvetro people always sort after everyone else in the current direction, and they keep
        /// equal order among themselves. Other pairs use the grid's own comparison, with 0 when
        /// none is given.
        /// </summary>
        [ObservableProperty]
        [NotNull]
        private Func<object, object, int, ListSortDirection, int?, int>? _sortingDelegate = (x, y, index, direction, baseResult) =>
        {
            // Worked case: ascending, x is a NonCalvetroPerson and y is not, so the result is 1
            // and x orders after y; descending gives -1. The index argument is not used.
            var factor = direction == ListSortDirection.Ascending ? 1 : -1;

            if (x is NonCalvetroPerson && y is NonCalvetroPerson)
            {
                return 0;
            }

            if (x is NonCalvetroPerson)
            {
                return factor;
            }

            if (y is NonCalvetroPerson)
            {
                return -1 * factor;
            }

            return baseResult ?? 0;
        };

        /// <summary>
        /// Generated hook for the ShowPreviewFeatures setter; writes the new value straight to the
        /// settings service.
        /// </summary>
        partial void OnShowPreviewFeaturesChanged(bool value)
        {
            _settingsService.ShowPreviewFeatures = value;
        }

        /// <summary>
        /// Grid row for one online stream connection. It raises PropertyChanged for TalkerName or
        /// ListenerName when the matching device reports a Name change; AvbInterface and StreamType
        /// are fixed when the row is built.
        /// </summary>
        public class ObservedConnection : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler? PropertyChanged;

            public OnlineStreamConnection Connection { get; }

            public string TalkerName => Connection.Talker.Name;
            
            public string ListenerName => Connection.Listener.Name;

            public string AvbInterface { get; }

            public string StreamType { get; }

            public ObservedConnection(OnlineStreamConnection connection)
            {
                Connection = connection;
                connection.Talker.WeakPropertyChanged += Talker_WeakPropertyChanged;
                connection.Listener.WeakPropertyChanged += Listener_WeakPropertyChanged;
                // 0 maps to "Primary", 1 to "Secondary", and any other value shows its number, so
                // 2 becomes "??? 2".
                AvbInterface = connection.AvbInterface == 0 ? "Primary"
                             : connection.AvbInterface == 1 ? "Secondary"
                             : $"??? {connection.AvbInterface}";
                StreamType = connection.Core.StreamType.ToString();
            }

            private void Talker_WeakPropertyChanged(object? sender, DeviceUpdatedEventArgs e)
            {
                // Reacts only when the device's changed properties include Name; other device
                // updates raise nothing.
                if(e.ChangedProperties.Any(p => p.PropertyName == nameof(Device.Name)))
                {
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TalkerName)));
                }
            }

            private void Listener_WeakPropertyChanged(object? sender, DeviceUpdatedEventArgs e)
            {
                if(e.ChangedProperties.Any(p => p.PropertyName == nameof(Device.Name)))
                {
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ListenerName)));
                }
            }

            /// <summary>
            /// Equality means wrapping the same connection instance, so rebuilt wrappers match
            /// existing rows; the hash comes from the same connection, which keeps equal wrappers'
            /// hashes equal.
            /// </summary>
            public override bool Equals(object? obj) => obj is ObservedConnection other && ReferenceEquals(Connection, other.Connection);

            public override int GetHashCode() => Connection.GetHashCode();
        }

        #region Add/Remove

        /// <summary>
        /// The name number is the count of top-level groups: with two groups present the new one is
        /// "Group 2". After a removal this can repeat an existing name.
        /// </summary>
        [RelayCommand]
        private void AddGroup() => Items.Add(new PeopleGroup() { Name = $"Group {Items.Count(i => i is PeopleGroup)}" });

        [RelayCommand]
        private void AddSpecificGroup()
        {
            // Only null falls back to the generated name; an empty AddGroupName is kept as given.
            Items.Add(new PeopleGroup() { Name = AddGroupName ?? $"Group {Items.Count(i => i is PeopleGroup)}" });
            AddGroupName = null;
        }

        /// <summary>
        /// A random person goes into the selected group when a group is selected, otherwise into
        /// the top-level rows.
        /// </summary>
        [RelayCommand]
        private void AddPerson() => this.AddPerson(Person.CreateRandomPerson());
        
        [RelayCommand]
        private void AddSpecificPerson()
        {
            // Null fields take the defaults shown; the age is truncated, so 42.9 becomes 42.
            // AddIsNonCalvetro picks the type and is not reset afterwards.
            var person = AddIsNonCalvetro
                ? new NonCalvetroPerson
                {
                    FirstName = AddFirstName ?? "John",
                    LastName = AddLastName ?? "Doe",
                    Age = (int)(AddAge ?? 18),
                    City = AddCity ?? "wandering...",
                    Occupation = AddOccupation ?? "unemployed"
                }
                : new Person
                {
                    FirstName = AddFirstName ?? "John",
                    LastName = AddLastName ?? "Doe",
                    Age = (int)(AddAge ?? 18),
                    City = AddCity ?? "wandering...",
                    Occupation = AddOccupation ?? "unemployed"
                };
            this.AddPerson(person);

            AddFirstName = null;
            AddLastName = null;
            AddAge = null;
            AddCity = null;
            AddOccupation = null;
        }

        /// <summary>
        /// Looks for the selection among top-level rows first, then in each group's Children. Group
        /// children are removed only when Children is an IList; a child appearing in several groups
        /// is removed from each.
        /// </summary>
        [RelayCommand]
        private void Remove()
        {
            if (SelectedItem == null)
            {
                return;
            }

            if (Items.Contains(SelectedItem))
            {
                Items.Remove(SelectedItem);
            }
            else
            {
                foreach (var item in Items)
                {
                    if (item is PeopleGroup pg && pg.Children is not null && pg.Children.Cast<object>().Contains(SelectedItem))
                    {
                        (pg.Children as System.Collections.IList)?.Remove(SelectedItem);
                    }
                }
            }
        }

        [RelayCommand]
        private void RemoveAll()
        {
            // Clearing the selection first keeps SelectedItem from pointing at a removed row.
            SelectedItem = null;
            Items.Clear();
        }

        [RelayCommand]
        private void SaveColumns()
        {
            // Stores a reference and re-evaluates RestoreColumns' CanExecute, which turns true
            // once anything non-null is saved.
            _savedColumns = ColumnsWidth;
            RestoreColumnsCommand.NotifyCanExecuteChanged();
        }

        /// <summary>
        /// Worked values: 0 becomes 1, 1 becomes 2, 2 wraps to 0.
        /// </summary>
        [RelayCommand]
        private void ChangeSelectionMode() => this.SelectionMode = (this.SelectionMode + 1) % 3;

        /// <summary>
        /// ToList assigns a new list instance, so the property raises a change even when the widths
        /// are identical.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanRestoreColumns))]
        private void RestoreColumns() => ColumnsWidth = _savedColumns?.ToList();

        public bool CanRestoreColumns => (_savedColumns != null);

        /// <summary>
        /// Only top-level rows can be selected this way. int.TryParse trims surrounding spaces,
        /// skips bad entries and keeps duplicates. For example "0, 2,x,15" with three rows selects
        /// rows 0 and 2 and ignores "x" and 15.
        /// </summary>
        [RelayCommand]
        private void SelectRequested()
        {
            if (string.IsNullOrWhiteSpace(ToBeSelected))
            {
                return;
            }

            var s = ToBeSelected.Split(",");
            var indexes = new List<int>();

            foreach (var i in s)
            {
                if (int.TryParse(i, out int result))
                {
                    indexes.Add(result);
                }
            }

            // A new collection is assigned so the SelectedItems binding receives a property
            // change.
            SelectedItems = new ObservableCollection<object>();
            SelectedItems.Clear();
            foreach (var i in indexes)
            {
                if (i >= 0 && Items.Count > i)
                {
                    SelectedItems.Add(Items[i]);
                }
            }
        }

        /// <summary>
        /// Clears everything, selection included, then adds 10,000 random people one at a time,
        /// each raising its own collection change.
        /// </summary>
        [RelayCommand]
        private void AddAll()
        {
            this.RemoveAll();
            for (int i = 0; i < 10000; i++)
            {
                Items.Add(Person.CreateRandomPerson());
            }
        }

        /// <summary>
        /// If a group is selected, the person is appended to its Children when that is an IList;
        /// otherwise Children is replaced by a new collection holding only this person. A selected
        /// person, or no selection, sends the new person to the top level.
        /// </summary>
        private void AddPerson(Person person)
        {
            if (SelectedItem is PeopleGroup pg)
            {
                if (pg.Children is System.Collections.IList list)
                {
                    list.Add(person);
                }
                else
                {
                    pg.Children = new ObservableCollection<Person>() { person };
                }
            }
            else
            {
                Items.Add(person);
            }
        }

        #endregion

        /// <summary>
        /// Internal filter definition.
        /// </summary>
        private static bool InternalFilterDefinition(IDictionary<string, object> filteringInformation, object item)
        {
            // All four keys must be in the dictionary, or the indexer throws KeyNotFoundException.
            // A missing or non-string value becomes an empty string, which matches everything. The
            // matching is case-sensitive: with "FIRST NAME" set to "An" and the other three empty,
            // "Anna" passes and "anna" does not. Rows that are not Person, such as groups, always
            // pass.
            if (item is Person person)
            {
                var resultFirstName = person.FirstName.Contains(filteringInformation["FIRST NAME"] as string ?? string.Empty);
                var resultLastName = person.LastName.Contains(filteringInformation["LAST NAME"] as string ?? string.Empty);
                var resultCity = person.City.Contains(filteringInformation["CITY"] as string ?? string.Empty);
                var resultOccupation = person.Occupation.Contains(filteringInformation["OCCUPATION"] as string ?? string.Empty);
                return resultFirstName && resultLastName && resultCity && resultOccupation;
            }
            else
            {
                return true;
            }
        }
    }
}
