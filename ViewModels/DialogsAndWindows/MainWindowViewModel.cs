/*
 * Coordinates the main window: it holds the fixed list of app tabs, keeps one tab selected and
 * reacts to services that report online/offline switches, navigation requests, teaching-tip
 * changes, tab errors and message-center state. Every path that selects a tab ends in
 * OnSelectedTabChanged, which updates the selected flags, notifies navigation and analytics and
 * re-evaluates the two teaching tips. Tab cycling, explicit tab selection and navigation requests
 * are filtered through each tab's IsTabSelectable flag, which online-mode changes toggle for the
 * network tab. Closing the window goes through ShouldPromptOnClosing and then
 * ShowUnsavedChangesDialog, which may export the configuration before letting the window close.
 */
using CommunityToolkit.Mvvm.Input;
using Model.Analytics;
using Model.Controller;
using Model.OnlineMode;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Navigation;
using ViewModels.Teaching;
using ViewModels.MainWindow;
using ViewModels.MessageCenter;
using ViewModels.Overview;
using ViewModels.Devices;
using ViewModels.Network;
using ViewModels.Routing;
using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.DialogsAndWindows
{
    public partial class MainWindowViewModel : ObservableObject, IMainWindowViewModel
    {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly IMainAppStateService _mainAppStateService;
        private readonly INavigationService _navigationService;
        private readonly IMessageCenterDisplayService _messageCenterDisplayService;
        private readonly IAppSettingsService _settingsService;
        private readonly IAnalyticsService _analyticsService;
        private readonly ITorvimexDialogService _torvimexDialogService;
        private readonly IChangeTrackingService _changeTrackingService;
        private readonly ITeachingTipsService _teachingTipsService;
        private readonly IAppTabErrorsNotificationService _appTabsErrorNotificationService;
        private readonly IImportExportService _importExportService;

        public IReadOnlyList<IAppTab> Tabs { get; }
        /// <summary>
        /// Re-read by bindings when the error service raises ErrorsChanged, which the constructor
        /// forwards as a property change.
        /// </summary>
        public AppTabErrors TabErrors => _appTabsErrorNotificationService.TabErrors;

        public IMainAppStateService AppState => _mainAppStateService;
        public IAppMenuBarViewModel AppMenuBarVM { get; }
        public IAppStatusBarViewModel AppStatusBarVM { get; }
        public IMessageCenterViewModel MessageCenterVM { get; }

        [ObservableProperty]
        private object? _content;

        [ObservableProperty]
        private IAppTab? _selectedTab;

        [ObservableProperty]
        private string _switchingModeText = "Switching";

        [ObservableProperty]
        private bool _isTeachingTipOpenDevicesTabInOfflineModeShown;

        [ObservableProperty]
        private bool _isTeachingTipDiagonalConnectionShown;

        public IAppSettingsService GetDisplayService() => _settingsService;

        public ITeachingTipOpenDevicesTabViewModel TeachingTipOpenDevicesTabInOfflineModeVM { get; }
        public ITeachingTipDiagonalConnectionViewModel TeachingTipDiagonalConnectionVM { get; }

        [ObservableProperty]
        private bool _isMessageCenterSectionVisible;

        public bool HasUnsavedChanges => _changeTrackingService.HasUnsavedChanges;

        public MainWindowViewModel(IMainAppStateService mainAppStateService,
                                   INavigationService navigationService,
                                   IAppMenuBarViewModel appMenuBarViewModel,
                                   IAppStatusBarViewModel appStatusBarViewModel,
                                   IMessageCenterDisplayService messageCenterDisplayService,
                                   IMessageCenterViewModel messageCenterViewModel,
                                   IAppSettingsService settingsService,
                                   IAnalyticsService analyticsService,
                                   IControllerService controllerService,
                                   ITorvimexDialogService torvimexDialogService,
                                   IChangeTrackingService changeTrackingService,
                                   ITeachingTipsService teachingTipsService,
                                   AppTabsContainer appTabsContainer,
                                   IAppTabErrorsNotificationService appTabsErrorNotificationService,
                                   IDifferentClockDomainsDialogService differentClockDomainsDialogService,
                                   ILocalizationService localizationService,
                                   ITeachingTipOpenDevicesTabViewModel teachingTipOpenDevicesTabViewModel,
                                   ITeachingTipDiagonalConnectionViewModel teachingTipDiagonalConnectionViewModel,
                                   IImportExportService importExportService)
        {
            // Services are stored before SelectedTab is first set, because that setter runs
            // OnSelectedTabChanged, which already uses the navigation, analytics and teaching-tips
            // services.
            _mainAppStateService = mainAppStateService;
            _navigationService = navigationService;
            AppMenuBarVM = appMenuBarViewModel;
            AppStatusBarVM = appStatusBarViewModel;
            _messageCenterDisplayService = messageCenterDisplayService;
            MessageCenterVM = messageCenterViewModel;
            _settingsService = settingsService;
            _analyticsService = analyticsService;
            _torvimexDialogService = torvimexDialogService;
            _changeTrackingService = changeTrackingService;
            _teachingTipsService = teachingTipsService;
            _appTabsErrorNotificationService = appTabsErrorNotificationService;
            _importExportService = importExportService;

            // The container must supply at least one tab, since Tabs[0] is selected here and is
            // the fallback for unresolved navigation.
            Tabs = appTabsContainer.AsCollection;
            SelectedTab = Tabs[0];

            appTabsErrorNotificationService.ErrorsChanged += (_, _) => OnPropertyChanged(nameof(TabErrors));

            // Before a bind that would produce different clock domains, the dialog service is
            // asked to show its warning; the open request it raises is handled below.
            controllerService.PreviewBind += (s, e) =>
            {
                if (e.WillResultInDifferentClockDomains)
                {
                    differentClockDomainsDialogService.TryShowDialog();
                }
            };

            differentClockDomainsDialogService.DialogOpenRequest += async (_, e) =>
            {
                // Only an explicit true navigates; false or null leave the current tab in place.
                // The source place comes from the current tab and throws if that tab type has no
                // mapping.
                bool? choice = await differentClockDomainsDialogService.ShowDialog();
                if (choice == true)
                {
                    navigationService.Navigate(new NavigationRequest(AppTabToAppPlace(SelectedTab!), ApplicationPlace.DEVICES));
                }
            };

            mainAppStateService.OnlineModeChange += (_,e) =>
            {
                // DesiredState is the mode being switched to, so the text and tab rules describe
                // the target mode while the switch runs.
                bool desired = e.DesiredState == OperationMode.Online;
                string switchingModeTextKey = desired ? "MainWindow_SwitchingMode_Online" : "MainWindow_SwitchingMode_Offline";
                SwitchingModeText = localizationService.RetrieveLocalizedRawString(switchingModeTextKey);

                appTabsContainer.NetworkTabViewModel.IsTabSelectable = desired;

                // Going offline makes the network tab unselectable, so if the current tab is not
                // selectable the view falls back to the devices tab.
                if (!desired && !SelectedTab!.IsTabSelectable)
                {
                    SelectedTab = appTabsContainer.DevicesTabViewModel;
                }
            };

            TeachingTipOpenDevicesTabInOfflineModeVM = teachingTipOpenDevicesTabViewModel;
            TeachingTipDiagonalConnectionVM = teachingTipDiagonalConnectionViewModel;

            teachingTipsService.TipsToShowChanged += (_, e) =>
            {
                if (e.Changed.Contains(TeachingTip.OfflineOpenDevicesTab) || 
                    e.Changed.Contains(TeachingTip.DiagonalConnections))
                {
                    InvalidateShownTeachingTips();
                }
            };

            // A true action selects the first devices tab; if none exists the selection becomes
            // null.
            teachingTipOpenDevicesTabViewModel.OnOpenDevicesTabRequested += (_, action) =>
            {
                if (action)
                {
                    IAppTab? devicesTab = Tabs.FirstOrDefault(t => t is IDevicesMainTabViewModel);
                    SelectedTab = devicesTab;
                }
            };

            navigationService.NavigationRequested += NavigationRequested;
            // Evaluated once here so the tips reflect the initial tab before any change event
            // arrives.
            InvalidateShownTeachingTips();

            _messageCenterDisplayService.StateChanged += (s, e) =>
            {
                // The docked section is shown only while the message center is open and not
                // floating, so a floating window hides it.
                IsMessageCenterSectionVisible = e.IsOpen && !e.IsFloating;
            };
        }

        /// <summary>
        /// Recomputes tip visibility from the selected tab and the service: the offline tip shows
        /// on any tab but the devices tab, and the diagonal tip only on the overview or routing
        /// tab.
        /// </summary>
        private void InvalidateShownTeachingTips()
        {
            IsTeachingTipOpenDevicesTabInOfflineModeShown = 
                SelectedTab is not IDevicesMainTabViewModel &&
                _teachingTipsService.ShouldShow(TeachingTip.OfflineOpenDevicesTab);

            IsTeachingTipDiagonalConnectionShown =
                (SelectedTab is IOverviewMainTabViewModel ||
                 SelectedTab is IRoutingMainTabViewModel) &&
                _teachingTipsService.ShouldShow(TeachingTip.DiagonalConnections);
        }

        [RelayCommand]
        private void WindowClosing()
        {
            // Closes the message center along with the main window.
            _messageCenterDisplayService.CloseMessageCenter();
        }

        [RelayCommand]
        private void SelectMainTab(IAppTab? arg)
        {
            // Null, tabs not in Tabs and unselectable tabs are ignored, so the selection stays
            // unchanged.
            if (arg is not null && Tabs.Contains(arg) && arg.IsTabSelectable)
            {
                SelectedTab = arg;
            }
        }

        [RelayCommand]
        private void ToggleMainTab() => ToggleMainTabCore(+1);
        [RelayCommand]
        private void ToggleMainTabReverse() => ToggleMainTabCore(-1);

        /// <summary>
        /// Steps through selectable tabs only, wrapping at both ends; nothing happens if none is
        /// selectable or the selected tab is not among them.
        /// </summary>
        private void ToggleMainTabCore(int direction)
        {
            List<IAppTab> availableTabs = [.. Tabs.Where(tab => tab.IsTabSelectable)];
            if (availableTabs.Count == 0) { return; }

            int index = availableTabs.FindIndex(t => t.IsTabSelected);
            if (index == -1) { return; }

            // Adding Count keeps the left operand non-negative for direction -1, because C#
            // remainder keeps the dividend's sign. With 3 tabs at index 0, (0 - 1 + 3) % 3 = 2
            // selects the last tab.
            int newIndex = (index + direction + availableTabs.Count) % availableTabs.Count;

            SelectedTab = availableTabs[newIndex];
        }

        partial void OnSelectedTabChanged(IAppTab? value)
        {
            // Marks only the new tab as selected; ToggleMainTabCore finds the current position
            // through these flags.
            foreach (IAppTab tab in Tabs)
            {
                tab.IsTabSelected = tab == value;
            }

            // Navigation is told about every change, including null, while analytics and tips run
            // only for a real tab.
            _navigationService.NotifyTabChanged(value);

            if (value == null) { return; }

            _analyticsService?.ReportView(AppTabToAppPlace(value));
            InvalidateShownTeachingTips();
        }

        /// <summary>
        /// Maps a tab to its application place; tab types not listed throw.
        /// </summary>
        private static ApplicationPlace AppTabToAppPlace(IAppTab appTab) =>
            appTab switch
            {
                IOverviewMainTabViewModel => ApplicationPlace.OVERVIEW,
                IRoutingMainTabViewModel => ApplicationPlace.ROUTING,
                IDevicesMainTabViewModel => ApplicationPlace.DEVICES,
                INetworkMainTabViewModel => ApplicationPlace.NETWORK,
                _ => throw new NotImplementedException($"Could not map {appTab.GetType()} to {nameof(ApplicationPlace)} enumeration.")
            };

        private void NavigationRequested(object? sender, NavigationRequestedEventArgs e)
        {
            // SETTINGS and SIGNALS requests both resolve to the routing tab; unmatched places give
            // null and fall back to the first tab.
            IAppTab? foundAppTab = e.Request.TargetPlace switch
            {
                ApplicationPlace.OVERVIEW => Tabs.FirstOrDefault(t => t is IOverviewMainTabViewModel),
                ApplicationPlace.ROUTING => Tabs.FirstOrDefault(t => t is IRoutingMainTabViewModel),
                ApplicationPlace.SETTINGS => Tabs.FirstOrDefault(t => t is IRoutingMainTabViewModel),
                ApplicationPlace.SIGNALS => Tabs.FirstOrDefault(t => t is IRoutingMainTabViewModel),
                ApplicationPlace.DEVICES => Tabs.FirstOrDefault(t => t is IDevicesMainTabViewModel),
                ApplicationPlace.NETWORK => Tabs.FirstOrDefault(t => t is INetworkMainTabViewModel),
                _ => null
            };

            SelectedTab = foundAppTab ?? Tabs[0];

            // The full request is passed to the chosen tab so it can act on details beyond the
            // target place.
            if (SelectedTab is INavigationAware nav)
            {
                nav.ProcessNavigation(e.Request);
            }
        }

        public bool ShouldPromptOnClosing()
        {
            // Prompts only in offline mode with unsaved changes.
            return !AppState.IsOnlineMode && HasUnsavedChanges;
        }

        public async Task<MainWindowClosingWarningResult> ShowUnsavedChangesDialog()
        {
            var result = await _torvimexDialogService.ShowDialog<IUnsavedChangesConfirmationDialogViewModel>();

            // A null result or CANCEL keeps the window open.
            if (result == null || (result is UnsavedChangesConfirmationDialogViewModel.DialogResult
                    && (UnsavedChangesConfirmationDialogViewModel.DialogResult)result == UnsavedChangesConfirmationDialogViewModel.DialogResult.CANCEL))
            {
                return MainWindowClosingWarningResult.CancelClosing;
            }
            if (result is UnsavedChangesConfirmationDialogViewModel.DialogResult
                    && (UnsavedChangesConfirmationDialogViewModel.DialogResult)result == UnsavedChangesConfirmationDialogViewModel.DialogResult.SAVE)
            {
                // For SAVE the export picker runs; a null result is treated as a cancelled save
                // and keeps the window open.
                var saveResult = await _importExportService.ExportWithFilePicker(_mainAppStateService.IsOnlineMode);
                if (saveResult == null)
                {
                    return MainWindowClosingWarningResult.CancelClosing;
                }
            }

            // Reached after a successful save or any other dialog result; changes are marked saved
            // before the window is allowed to close.
            _changeTrackingService.NotifySaveChanges();
            return MainWindowClosingWarningResult.CloseWindow;
        }
    }
}
