/*
 * Decides which teaching tips the UI should show right now, keeping two settings values: Persisted
 * in app settings, and the in-memory Settings, which can hide more tips for this session only. A
 * tip is shown when Settings still wants it and its prerequisites on app mode and survey state
 * hold; the current set sits in _tipsToShow, and changes go out through TipsToShowChanged. Each
 * assignment to Settings reaches OnPropertyChanged, which re-evaluates the tips and attaches or
 * detaches the survey and mode listeners. Dismiss writes to both values, RemindLater to Settings
 * only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Settings;
using ViewModels.Teaching;

namespace ViewModels.Services
{
    public partial class TeachingTipsService : ObservableObject, ITeachingTipsService
    {
        private readonly IAppSettingsService _settingsService;
        private readonly ISurveyService _surveyService;
        private readonly IMainAppStateService _mainAppState;

        public event EventHandler<ITeachingTipsService.ShownTipsChangedEventArgs>? TipsToShowChanged;
        /// <summary>
        /// Kept in step with Settings and prerequisites by InvalidateTipsCore. GetTipsToShow
        /// returns this same instance.
        /// </summary>
        private readonly SortedSet<TeachingTip> _tipsToShow = new();
        private bool _isListening = false;

        [ObservableProperty]
        private TeachingTipsSettings? _settings;

        public TeachingTipsService(
            IAppSettingsService settingsService,
            ISurveyService surveyService,
            IMainAppStateService mainAppState)
        {
            _settingsService = settingsService;
            _surveyService = surveyService;
            _mainAppState = mainAppState;

            // Assigning the _settings field directly skips OnPropertyChanged. The constructor
            // therefore runs its own first evaluation and listener setup, without raising
            // TipsToShowChanged.
            this.Persisted = ValidateLoadedTeachingTipSettings(this.Persisted);
            this._settings = SettingsWithStaggeredOptionalTips(this.Persisted);

            // When every tip was already shown, nothing is evaluated or subscribed, and
            // _tipsToShow stays empty.
            if (!this.Settings.AllTipsWereShown())
            {
                // There are still some tips that we need to try showing.
                InvalidateTipsCore();
                SetupListeners();
            }
        }

        // Requested by existing users, to not show the new Teaching Tips on each launch again.
        private static TeachingTipsSettings ValidateLoadedTeachingTipSettings(TeachingTipsSettings settings)
        {
            settings = settings.Clean();

            // A false ShowSaveLoadTeachingTip flag is carried over by marking SaveLoadGeneral as
            // shown.
            if (!settings.ShowSaveLoadTeachingTip)
                settings = settings.WithTip(TeachingTip.SaveLoadGeneral);
            return settings;
        }

        private static TeachingTipsSettings SettingsWithStaggeredOptionalTips(TeachingTipsSettings persisted)
        {
            var allTips = TeachingTips.OptionalTips;
            // Hide all Tips when returning users see better functionality.

            if (persisted.ShowTip(TeachingTip.SaveLoadGeneral) || persisted.ShowTip(TeachingTip.OfflineAddDevices))
                return persisted.WithTips(allTips);

            // Otherwise only the first optional tip not yet shown stays open this session. For
            // example, with three remaining, the last two are hidden until a later launch after
            // the first has been dismissed.
            var remainingTips = allTips.Except(persisted.ShownTips);
            if (remainingTips.Count() > 1)
                return persisted.WithTips(remainingTips.Skip(1).ToArray());

            return persisted;
        }

        public bool ShouldShow(TeachingTip tip) => _tipsToShow.Contains(tip);

        /// <summary>
        /// Persisting the dismissal keeps the tip hidden on later launches. Setting Settings then
        /// re-evaluates the tips.
        /// </summary>
        public void Dismiss(params TeachingTip[] tips)
        {
            if (tips.Length == 0) return;

            this.Persisted = Persisted.WithTips(tips);
            Settings = Settings.WithTips(tips);
        }

        /// <summary>
        /// Only the session Settings change, so the tip can come back on the next launch.
        /// </summary>
        public void RemindLater(params TeachingTip[] tips)
        {
            if (tips.Length == 0) return;

            Settings = Settings.WithTips(tips);
        }

        private TeachingTipsSettings Persisted
        {
            get => _settingsService.TeachingTipsSettings;
            set => _settingsService.TeachingTipsSettings = value;
        }

        private void InvalidateShownTips()
        {
            var changes = InvalidateTipsCore();
            // Subscribers hear only when at least one tip flipped, and they get the changed tips
            // plus a snapshot array of the full set.
            if (changes.Length > 0)
                TipsToShowChanged?.Invoke(this, new(changes, _tipsToShow.ToArray()));
        }

        private TeachingTip[] InvalidateTipsCore()
        {
            List<TeachingTip> changes = new();
            foreach (var tip in TeachingTips.AllTips)
            {
                // Each tip is decided again from scratch, and only tips whose membership changes
                // are recorded.
                var shouldShowNewState = Settings!.ShowTip(tip) && ResolvePrerequisites(tip);
                if (_tipsToShow.Contains(tip) != shouldShowNewState)
                {
                    if (shouldShowNewState) _tipsToShow.Add(tip);
                    else _tipsToShow.Remove(tip);
                    changes.Add(tip);
                }
            }
            return changes.ToArray();
        }

        /// <summary>
        /// The prerequisites chain the offline tips. OfflineAddDevices needs offline mode and
        /// SaveLoadGeneral no longer due. OfflineOpenDevicesTab also needs OfflineAddDevices still
        /// due. OfflineSwitchMode needs online mode and OfflineOpenDevicesTab still due. Every tip
        /// except SaveLoadGeneral waits while the survey should show, and unknown tips never show.
        /// </summary>
        private bool ResolvePrerequisites(TeachingTip tip)
            => tip switch
            {
                TeachingTip.SaveLoadGeneral => true,
                TeachingTip.OfflineSwitchMode => OfflineSwitchModePrereq,
                TeachingTip.OfflineOpenDevicesTab => OfflineOpenDevicesTabPrereq,
                TeachingTip.OfflineAddDevices => OfflineAddDevicesPrereq,
                TeachingTip.DiagonalConnections => DiagonalConnectionsPrereq,
                _ => false
            };

        private bool OfflineSwitchModePrereq
            => _mainAppState.IsOnlineMode
            && !_surveyService.ShouldShowSurvey
            && !Settings!.ShowTip(TeachingTip.SaveLoadGeneral)
            && Settings.ShowTip(TeachingTip.OfflineOpenDevicesTab);

        private bool OfflineOpenDevicesTabPrereq
            => Settings!.ShowTip(TeachingTip.OfflineAddDevices) && OfflineAddDevicesPrereq;

        private bool OfflineAddDevicesPrereq
            => _mainAppState.IsOfflineMode
            && !_surveyService.ShouldShowSurvey
            && !Settings!.ShowTip(TeachingTip.SaveLoadGeneral);

        /// <summary>
        /// DiagonalConnections waits until OfflineAddDevices is done and no mode change is in
        /// progress.
        /// </summary>
        private bool DiagonalConnectionsPrereq
            => !_mainAppState.IsOperationModeChangeInProgress
            && !_surveyService.ShouldShowSurvey
            && !Settings!.ShowTip(TeachingTip.OfflineAddDevices);

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.PropertyName is nameof(Settings))
            {
                // Listeners go once nothing is left to show and are added back otherwise. Through
                // _isListening both calls are idempotent, so repeated calls never subscribe twice.
                if (Settings!.AllTipsWereShown())
                {
                    RemoveListeners();
                }
                else
                {
                    SetupListeners();
                }
                InvalidateShownTips();
            }
        }

        private void SetupListeners()
        {
            if (_isListening) return;

            _isListening = true;
            _surveyService.ShouldShowSurveyChanged += InvalidateHandler;
            _mainAppState.OnlineModeChange += InvalidateOnOnlineModeChangeHandler;
        }

        private void RemoveListeners()
        {
            if (!_isListening) return;

            _isListening = false;
            _surveyService.ShouldShowSurveyChanged -= InvalidateHandler;
            _mainAppState.OnlineModeChange -= InvalidateOnOnlineModeChangeHandler;
        }

        private void InvalidateOnOnlineModeChangeHandler(object source, AppModeChangingEventArgs e)
        {
            // Unfortunately we don't get being-cancelled events
            InvalidateShownTips();
        }

        private void InvalidateHandler(object? source, bool v)
        {
            InvalidateShownTips();
        }

        /// <summary>
        /// Clears the stored settings and feeds the same value to Settings, which re-runs
        /// evaluation. The constructor's staggering of optional tips is not applied here.
        /// </summary>
        public void DebugResetTeachingTips()
        {
            Persisted = new();
            Settings = Persisted;
        }

        public TeachingTipsSettings[] DebugGetPersistedAndCurrentTips()
            => new[] { Persisted, Settings! };

        /// <summary>
        /// Returns the live set, not a copy.
        /// </summary>
        public SortedSet<TeachingTip> GetTipsToShow() => _tipsToShow;

        public bool IsListening => _isListening;
    }
}
