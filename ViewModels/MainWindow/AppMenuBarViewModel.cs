namespace ViewModels.MainWindow
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using Model;
    using Model.Analytics;
    using Model.StreamConnections;
    using Model.SystemId;
    using Services.Interfaces;
    using Services.Interfaces.Dialogs;
    using Teaching;
    using MessageCenter;
    using DialogsAndWindows.Interfaces;

    /// <summary>
    /// The view model for the common menu bar of the application.
    /// </summary>
    public partial class AppMenuBarViewModel : ObservableObject, IAppMenuBarViewModel
    {
        private readonly IMainAppStateService _mainAppStateService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IImportExportService _importExportService;
        private readonly IAppLifecycleService _appLifecycleService;
        private readonly ITeachingTipsService _teachingTipsService;
        private readonly ISurveyService _surveyService;
        private readonly ITorvimexDialogService _torvimexDialogService;
        private readonly IGenericDialogService<IUserFeedbackDialogViewModel> _userFeedbackDialogService;
        private readonly IGenericDialogService<IAboutDialogViewModel> _aboutDialogService;
        private readonly IDebugWindowService _debugWindowService;
        private readonly IMessageCenterDisplayService _messageCenterDisplayService;
        private readonly IColorModeService _colorModeService;
        private readonly IStreamConnectionsService _streamConnectionsService;
        private readonly IUserGuideService _userGuideService;
        private readonly IDispatcherService _dispatcherService;
        private readonly IDeviceSystemService _deviceSystemService;
        private readonly IGenericDialogService<IOrganiseDevicesDialogViewModel> _organiseDevicesDialogService;

        [ObservableProperty]
        private bool _showPreviewFeatures;

        [ObservableProperty]
        private ColorMode _colorMode;

        [ObservableProperty]
        private DeviceSystem? _selectedSystem;

        [ObservableProperty]
        private List<DeviceSystem>? _systems = new List<DeviceSystem>();

        [ObservableProperty]
        private bool _isSystemIdDropdownOpen;

        [ObservableProperty]
        private bool _isMessageCenterOpened;

        [ObservableProperty]
        private EventLogLevel? _messageCenterHighestMessageLevel;

        [ObservableProperty]
        private int _messageCenterMessageCounter;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(RemoveAllAudioStreamConnectionsCommand))]
        private bool _hasAnyAudioStreamConnection = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="AppMenuBarViewModel" /> class.
        /// </summary>
        /// <param name="mainAppStateService">Used to report application online/offline mode.</param>
        /// <param name="analyticsService">Used to report analytics events.</param>
        /// <param name="importExportService">Used to import and export preset and metering trails.</param>
        /// <param name="appLifecycleService">Used to exit the application, restart it, etc.</param>
        /// <param name="teachingTipsService">Used to manage what teaching tips should be shown.</param>
        /// <param name="surveyService">Used to decide when surveys should be shown.</param>
        /// <param name="torvimexDialogService">Used to show Torvimex dialog windows.</param>
        /// <param name="userFeedbackDialogService">Used to show the user feedback dialog.</param>
        /// <param name="aboutDialogService">Used to show the about dialog.</param>
        /// <param name="debugWindowService">Used for showing the debug window.</param>
        /// <param name="updateSectionVM">The update section viewmodel.</param>
        /// <param name="messageCenterDisplayService">Used to control the message center opened state and listen for message counter updates.</param>
        /// <param name="colorModeService">Used to sync the theme setting selection.</param>
        /// <param name="streamConnectionsService">Used to get information whether there are any audio connections.</param>
        /// <param name="userGuideService">Used to open the user guide.</param>
        /// <param name="teachingTipSaveLoadViewModel">Save Load teaching tip viewmodel.</param>
        /// <param name="teachingTipOfflineModeViewModel">Offline mode teaching tip viewmodel.</param>
        /// <param name="teachingTipSurveyViewModel">Survey teaching tip viewmodel.</param>
        /// <param name="dispatcherService">Used to execute actions on the UI thread.</param>
        /// <param name="deviceSystemService">Used to manage the available systems.</param>
        /// <param name="organiseDevicesDialogService">Used to show the system dialog.</param>
        /// <param name="appSettingsService">Used to access application settings.</param>
        public AppMenuBarViewModel(
            IMainAppStateService mainAppStateService,
            IAnalyticsService analyticsService,
            IImportExportService importExportService,
            IAppLifecycleService appLifecycleService,
            ITeachingTipsService teachingTipsService,
            ISurveyService surveyService,
            ITorvimexDialogService torvimexDialogService,
            IGenericDialogService<IUserFeedbackDialogViewModel> userFeedbackDialogService,
            IGenericDialogService<IAboutDialogViewModel> aboutDialogService,
            IDebugWindowService debugWindowService,
            AutoUpdate.IUpdateSectionViewModel updateSectionVM,
            IMessageCenterDisplayService messageCenterDisplayService,
            IColorModeService colorModeService,
            IStreamConnectionsService streamConnectionsService,
            IUserGuideService userGuideService,
            Teaching.ITeachingTipSaveLoadViewModel teachingTipSaveLoadViewModel,
            Teaching.ITeachingTipOfflineModeViewModel teachingTipOfflineModeViewModel,
            Teaching.ITeachingTipSurveyViewModel teachingTipSurveyViewModel,
            IDispatcherService dispatcherService,
            IDeviceSystemService deviceSystemService,
            IGenericDialogService<IOrganiseDevicesDialogViewModel> organiseDevicesDialogService,
            IAppSettingsService appSettingsService)
        {
            _mainAppStateService = mainAppStateService;
            _analyticsService = analyticsService;
            _importExportService = importExportService;
            _appLifecycleService = appLifecycleService;
            _teachingTipsService = teachingTipsService;
            _surveyService = surveyService;
            _torvimexDialogService = torvimexDialogService;
            _userFeedbackDialogService = userFeedbackDialogService;
            _aboutDialogService = aboutDialogService;
            _debugWindowService = debugWindowService;
            _colorModeService = colorModeService;
            _streamConnectionsService = streamConnectionsService;
            _userGuideService = userGuideService;
            _deviceSystemService = deviceSystemService;
            _organiseDevicesDialogService = organiseDevicesDialogService;

            UpdateSectionVM = updateSectionVM;
            _messageCenterDisplayService = messageCenterDisplayService;
            
            // Assigns the backing field, not the ColorMode property, so OnColorModeChanged does
            // not run during construction and the value just read is not written back to the color
            // mode service.
            _colorMode = _colorModeService.ColorMode;

            SaveLoadTeachingTipVM = teachingTipSaveLoadViewModel;
            OfflineModeTeachingTipVM = teachingTipOfflineModeViewModel;
            TeachingTipSurveyVM = teachingTipSurveyViewModel;
            _dispatcherService = dispatcherService;

            // Each Init method subscribes to its service's events before reading the current
            // values, so a change raised in between still reaches this view model.
            InitMenuState();
            InitMessageCenterState();
            InitTipsAndSurveyState();
            InitSystemState();

            // The handler is attached before the initial read below, so a preview-features change
            // between the two steps is not lost. The lambda captures appSettingsService, which
            // keeps this view model alive as long as that service is.
            appSettingsService.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(appSettingsService.ShowPreviewFeatures))
                {
                    ShowPreviewFeatures = appSettingsService.ShowPreviewFeatures;
                }
            };
            ShowPreviewFeatures = appSettingsService.ShowPreviewFeatures;
        }

        /// <summary>
        /// Gets the App State Service.
        /// </summary>
        public IMainAppStateService AppState => _mainAppStateService;

        /// <summary>
        /// Gets the UpdateSection VM.
        /// Currently exposing it raw for use in the XAML's DataContext.
        /// </summary>
        public AutoUpdate.IUpdateSectionViewModel UpdateSectionVM { get; }

        /// <summary>
        /// While the offline-mode teaching tip is visible, the toggle goes through the teaching
        /// flow rather than a plain mode switch.
        /// </summary>
        [RelayCommand]
        private async Task ToggleOnlineMode()
        {
            if (IsOfflineModeTeachingTipVisible)
            {
                await _mainAppStateService.TeachingEnterOnlineModeAsync();
            }
            else
            {
                await _mainAppStateService.ToggleOnlineModeAsync();
            }
        }

        [RelayCommand]
        private void SelectSystem(DeviceSystem deviceSystem)
        {
            _deviceSystemService.SelectSystem(deviceSystem);
        }

        [RelayCommand]
        private Task OrganiseDevices()
        {
            return _organiseDevicesDialogService.ShowDialog();
        }

        [RelayCommand]
        private void OpenSystemIdDropdown()
        {
            IsSystemIdDropdownOpen = true;
        }

        /// <summary>
        /// Gets the Save Load teaching tip viewmodel.
        /// </summary>
        public Teaching.ITeachingTipSaveLoadViewModel SaveLoadTeachingTipVM { get; }

        /// <summary>
        /// Gets the Offline mode teaching tip viewmodel.
        /// </summary>
        public Teaching.ITeachingTipOfflineModeViewModel OfflineModeTeachingTipVM { get; }

        /// <summary>
        /// Gets a value indicating whether the save load tip should be shown.
        /// </summary>
        public bool IsSaveLoadTeachingTipVisible => _teachingTipsService.ShouldShow(TeachingTip.SaveLoadGeneral);

        /// <summary>
        /// Gets a value indicating whether the offline mode tip should be shown.
        /// </summary>
        public bool IsOfflineModeTeachingTipVisible => _teachingTipsService.ShouldShow(TeachingTip.OfflineSwitchMode);

        /// <summary>
        /// Gets the TeachingTip(Survey) view model.
        /// </summary>
        public Teaching.ITeachingTipSurveyViewModel TeachingTipSurveyVM { get; }

        /// <summary>
        /// Gets a value indicating whether the survey indicator badge should be shown.
        /// </summary>
        public bool IsSurveyBadgeVisible => !IsSaveLoadTeachingTipVisible && _surveyService.ShouldShowSurvey;

        /// <summary>
        /// The survey badge is hidden while the save/load tip is visible, so a survey that is due
        /// then is pushed back by one instead of staying pending behind the tip.
        /// </summary>
        private void ConsiderSurveyPushback()
        {
            if (IsSaveLoadTeachingTipVisible && _surveyService.ShouldShowSurvey)
            {
                _surveyService.PushBackSurvey(1);
            }
        }

        [RelayCommand]
        private Task Import()
        {
            // dismiss tip if shown
            _teachingTipsService.Dismiss(Teaching.TeachingTip.SaveLoadGeneral);

            return _importExportService.ImportWithFilePicker();
        }

        [RelayCommand]
        private Task ImportOffline()
        {
            return _importExportService.LoadOfflineWithFilePicker();
        }

        /// <summary>
        /// The export takes the current online/offline mode, so the same menu entry exports
        /// whichever state is active.
        /// </summary>
        [RelayCommand]
        private Task<Uri?> Export()
        {
            // dismiss tip if shown
            _teachingTipsService.Dismiss(TeachingTip.SaveLoadGeneral);

            return _importExportService.ExportWithFilePicker(isOnline: _mainAppStateService.IsOnlineMode);
        }

        [RelayCommand]
        private Task SendFeedback()
        {
            return _userFeedbackDialogService.ShowDialog();
        }

        [RelayCommand]
        private Task About()
        {
            _analyticsService.ReportOpenAboutDialog();
            return _aboutDialogService.ShowDialog();
        }

        [RelayCommand]
        private void Help()
        {
            _userGuideService.OpenUserGuide();
        }

        /// <summary>
        /// The command is enabled only while HasAnyAudioStreamConnection is true, and
        /// NotifyCanExecuteChangedFor on that field refreshes this state whenever the flag changes.
        /// </summary>
        [RelayCommand(CanExecute = nameof(HasAnyAudioStreamConnection))]
        private async Task RemoveAllAudioStreamConnections()
        {
            // The confirmation text depends on whether the app is online or offline.
            var userInfo = _torvimexDialogService.GetViewModelBuilder()
                // Display confirmation message
                .SetTitleResourceKey("MainMenuBar_RemoveAllStreamConnections_DialogTitle")
                .SetContentResourceKey(
                    _mainAppStateService.IsOnlineMode
                        ? "MainMenuBar_RemoveAllStreamConnections_DialogMessage"
                        : "MainMenuBar_RemoveAllStreamConnections_DialogMessage_Offline")
                .SetPrimaryButtonResourceKey("MainMenuBar_RemoveAllStreamConnections_DialogOK")
                .SetCancelButtonResourceKey("MainMenuBar_RemoveAllStreamConnections_DialogCancel")
                .Build();
            var result = await _torvimexDialogService.ShowDialog(userInfo);
            // Connections are removed only when the dialog returns boolean true. Cancel, false,
            // null or any non-bool result leaves them unchanged.
            if (result is bool b && b)
            {
                await _streamConnectionsService.UnbindAllAudioConnections();
            }
        }

        [RelayCommand]
        private void Debug()
        {
            _debugWindowService.ShowDebugWindow();
        }

        [RelayCommand]
        private void ExitApplication()
        {
            _appLifecycleService.Exit();
        }

        /// <summary>
        /// Put us into the correct state on initialisation.
        /// </summary>
        private void InitMenuState()
        {
            // The handler ignores the event arguments and queries the service again, so updates
            // that arrive out of order still end with the current state.
            _streamConnectionsService.StreamConnectionsChanged += (_, e) =>
            {
                // Queue the update to run on the UI thread.
                _dispatcherService.EnqueueOnUiThread(() =>
                {
                    HasAnyAudioStreamConnection = _streamConnectionsService.HasAnyAudioConnection();
                });
            };

            // The initial read runs synchronously on the thread that builds the view model, after
            // the handler is attached.
            HasAnyAudioStreamConnection = _streamConnectionsService.HasAnyAudioConnection();
        }

        private void InitTipsAndSurveyState()
        {
            _teachingTipsService.TipsToShowChanged += (_, e) =>
            {
                // Only tips this menu shows raise notifications. A change to the save/load tip can
                // also change whether the survey is due, so the pushback check runs again.
                if (e.Changed.Contains(TeachingTip.SaveLoadGeneral))
                {
                    OnPropertyChanged(nameof(IsSaveLoadTeachingTipVisible));
                    ConsiderSurveyPushback();
                }

                if (e.Changed.Contains(TeachingTip.OfflineSwitchMode))
                {
                    OnPropertyChanged(nameof(IsOfflineModeTeachingTipVisible));
                }
            };

            // Runs once at startup in case the save/load tip and the survey are both due at once.
            ConsiderSurveyPushback();

            // IsSurveyBadgeVisible combines survey state and tip state, so it is refreshed from
            // both the survey event and, through the tip check, the tip event.
            _surveyService.ShouldShowSurveyChanged += (_, show) =>
            {
                OnPropertyChanged(nameof(IsSurveyBadgeVisible));
            };
        }

        private void InitSystemState()
        {
            // SelectedSystem is only mirrored from the service here. Selecting a system goes
            // through SelectSystem on the service, never by setting this property.
            _deviceSystemService.SelectedSystemChanged += (s, e) =>
            {
                SelectedSystem = _deviceSystemService.SelectedSystem;
            };
            _deviceSystemService.CollectionChanged += (s, e) =>
            {
                // Systems is replaced with a new list copy instead of being changed in place, so
                // the property change notification fires and bindings refresh.
                Systems = _deviceSystemService.AvailableSystems.ToList();
                // Systems are matched by Id, not by reference, so a selected system stays selected
                // when the collection is rebuilt with new instances. If the selected system is
                // gone, the selection is cleared through the service, which then raises
                // SelectedSystemChanged and sets SelectedSystem to null here.
                if (SelectedSystem != null && !Systems.Any(b => b.Id == SelectedSystem.Id))
                {
                    _deviceSystemService.SelectSystem(null);
                }
            };

            Systems = _deviceSystemService.AvailableSystems.ToList();
            SelectedSystem = _deviceSystemService.SelectedSystem;
        }

        private void InitMessageCenterState()
        {
            // Unlike LogsUpdated, this handler is not marshalled to the UI thread.
            _messageCenterDisplayService.StateChanged += (s, e) =>
            {
                // Setting this from the service event triggers OnIsMessageCenterOpenedChanged,
                // which calls back into the service. The generated setter skips equal values, so
                // the echo stops after one round trip as long as the service does not re-raise on
                // the same state.
                IsMessageCenterOpened = e.IsOpen;
            };

            _messageCenterDisplayService.LogsUpdated += (_, e) =>
            {
                // callbacks from MessageCenterService are called on another thread.
                _dispatcherService.EnqueueOnUiThread(() =>
                {
                    MessageCenterHighestMessageLevel = e.HighestMessageLevel;
                    MessageCenterMessageCounter = e.MessageCounter;
                });
            };

            // The initial counter values are read directly, outside the dispatcher, because this
            // runs in the constructor.
            MessageCenterHighestMessageLevel = _messageCenterDisplayService.HighestMessageLevel;
            MessageCenterMessageCounter = _messageCenterDisplayService.MessageCounter;
        }

        /// <summary>
        /// Changes to the theme made in the UI go to the service. The constructor bypasses this
        /// hook by writing the field.
        /// </summary>
        partial void OnColorModeChanged(ColorMode value)
        {
            _colorModeService.ColorMode = value;
        }

        /// <summary>
        /// Runs for both UI-driven changes and changes mirrored from the service's StateChanged
        /// event.
        /// </summary>
        partial void OnIsMessageCenterOpenedChanged(bool value)
        {
            if (value)
            {
                _messageCenterDisplayService.OpenMessageCenter();
            }
            else
            {
                _messageCenterDisplayService.CloseMessageCenter();
            }
        }
    }
}
