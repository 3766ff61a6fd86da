/*
 * Runs a firmware upgrade on several devices from one dialog. Each device gets a nested
 * DeviceFirmwareUpdateItem that sends the same firmware bytes, turns progress reports into
 * observable state, and raises PropertyChanged. The dialog listens to each item's UpdateState and
 * derives its own dialog state from it. That dialog state decides which buttons are shown or
 * enabled. Start runs all items at once, keeps the OS awake until the dialog closes, and then
 * writes a localized summary. Closing or aborting while items run asks for confirmation first, and
 * cancels the items only when the user answers yes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using Communication.Exceptions;
using Communication.Interfaces.Controller;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model;
using Model.Analytics;
using Model.Controller;
using Model.Utils;

namespace ViewModels.DialogsAndWindows;

public partial class FirmwareUpgradeDialogViewModel : ObservableObject, IFirmwareUpgradeDialogViewModel
{
    /// <summary>
    /// The initial and updating summaries are formatted with the device count. The finish summary
    /// is formatted with the success count and the total.
    /// </summary>
    private static readonly string _initialStateResourceKey = "FirmwareUpgrade_InitialStateSummary";
    private static readonly string _updatingStateResourceKey = "FirmwareUpgrade_UpdatingSummary";
    private static readonly string _finishStateResourceKey = "FirmwareUpgrade_CompleteSummary";

    /// <summary>
    /// The same image is passed to every item's UpdateAsync.
    /// </summary>
    private readonly byte[] _content;
    private readonly IFirmwareUpgradeDialogService _firmwareUpgradeDialogService;
    private readonly ILocalizationService _localizationService;
    private readonly IAnalyticsService _analyticsService;
    private readonly IPendingOperationService _pendingOperationService;
    private readonly IDispatcherService _dispatcherService;
    private readonly ITorvimexDialogService _torvimexDialogService;
    private readonly INativeSystemFunctionsService _nativeSystemService;
    /// <summary>
    /// Starts as NotStarted, the enum's first member. It is changed only through SetStateAndNotify,
    /// so the dependent properties are always notified.
    /// </summary>
    private FirmwareUpdateDialogState _dialogState;
    /// <summary>
    /// Kept so that SetStateAndNotify can close an open confirmation once abort stops being
    /// allowed. It stays set after the first TryAbort.
    /// </summary>
    private ITorvimexDialogViewModel? _abortConfirmationDialogVM;

    public FirmwareUpgradeDialogViewModel(
        ICollection<ObservableDevice> devices,
        string path,
        byte[] content,
        IFirmwareUpgradeDialogService firmwareUpgradeDialogService,
        ILocalizationService localizationService,
        IAnalyticsService analyticsService,
        IPendingOperationService pendingOperationService, IDispatcherService dispatcherService,
        ITorvimexDialogService torvimexDialogService, INativeSystemFunctionsService nativeSystemService)
    {
        _content = content;
        FilePath = path;
        _firmwareUpgradeDialogService = firmwareUpgradeDialogService;
        _localizationService = localizationService;
        _analyticsService = analyticsService;
        _pendingOperationService = pendingOperationService;
        _dispatcherService = dispatcherService;
        _torvimexDialogService = torvimexDialogService;
        _nativeSystemService = nativeSystemService;

        // One item per device. Each item's constructor reports the UpdatePreparedDevice analytics
        // event.
        var updateItems = new List<DeviceFirmwareUpdateItem>();
        updateItems.AddRange(devices.Select(d =>
            new DeviceFirmwareUpdateItem(d.CoreDevice, _localizationService, _analyticsService)));
        UpdateItems = updateItems;

        UpdateSummary = localizationService.ResolveLocalization(_initialStateResourceKey, UpdateItems.Count);
        // Must run after UpdateItems is assigned. OnClosing removes these handlers again.
        SubscribeUpdateItemsStateChanged();

        pendingOperationService.IsProcessingChanged += (s, e) =>
        {
            // The event may be raised off the UI thread, so the CanStart notification is queued
            // onto the dispatcher.
            _dispatcherService.EnqueueOnUiThread(() => { OnPropertyChanged(nameof(CanStart)); });
        };
    }

    public IList<DeviceFirmwareUpdateItem> UpdateItems { get; }

    /// <summary>
    /// False while any item runs, while another pending operation is processing, or when no devices
    /// were given.
    /// </summary>
    public bool CanStart => !IsRunning && !_pendingOperationService.IsProcessing && UpdateItems.Count > 0;

    /// <summary>
    /// Derived from the items. It is re-announced only through SetStateAndNotify, not on each
    /// item's own IsRunning change.
    /// </summary>
    public bool IsRunning => UpdateItems.Any(i => i.IsRunning);

    public bool IsStartVisible => _dialogState == FirmwareUpdateDialogState.NotStarted;

    public bool IsCloseVisible => _dialogState == FirmwareUpdateDialogState.Finished;

    public bool IsCancelVisible => _dialogState == FirmwareUpdateDialogState.NotStarted;

    /// <summary>
    /// True only in Uploading. Once any running item reaches Storing, the state moves on, so abort
    /// stays visible (IsAbortVisible) but disabled.
    /// </summary>
    public bool CanAbort => _dialogState == FirmwareUpdateDialogState.Uploading;

    public bool IsAbortVisible =>
        _dialogState != FirmwareUpdateDialogState.NotStarted && _dialogState != FirmwareUpdateDialogState.Finished;

    /// <summary>
    /// Always false while running. Afterwards it is true if any item holds an ErrorMessage, and
    /// aborted items count because they get one.
    /// </summary>
    public bool HasAnyUpdateFailed => !IsRunning && UpdateItems.Any(i => i.ErrorMessage is not null);

    [ObservableProperty] [NotifyPropertyChangedFor(nameof(HasAnyUpdateFailed))]
    private string _updateSummary;

    public string FilePath { get; }

    /// <summary>
    /// The handler is async void because it is an event handler. e.Cancel is set before the first
    /// await, because the caller reads it once the handler yields.
    /// </summary>
    public async void OnClosing(object? sender, CancelEventArgs e)
    {
        if (IsRunning)
        {
            e.Cancel = true;

            // During storing no prompt is shown, and the window simply refuses to close.
            bool canAbort = CanAbort;
            if (canAbort)
            {
                canAbort = await TryAbort();
            }

            // The items were cancelled in TryAbort, so the dialog is closed programmatically and
            // the cleanup below runs.
            if (canAbort)
            {
                _firmwareUpgradeDialogService.CloseDialog();
                UnsubscribeUpdateItemsStateChanged();
                TryAllowSystemSleep();
            }
        }
        else
        {
            UnsubscribeUpdateItemsStateChanged();
            TryAllowSystemSleep();
        }
    }

    /// <summary>
    /// Unlike OnClosing, this command prompts whenever items run, without checking CanAbort.
    /// </summary>
    [RelayCommand]
    private async Task Close()
    {
        if (IsRunning)
        {
            if (!await TryAbort())
            {
                return;
            }
        }

        _firmwareUpgradeDialogService.CloseDialog();
    }

    [RelayCommand]
    private async Task<bool> Abort()
    {
        return await TryAbort();
    }

    /// <summary>
    /// Builds a yes/no confirmation, stores it for SetStateAndNotify, and shows it on the named
    /// window. Only a result of boolean true counts as confirmation. Answering No or dismissing
    /// returns false and leaves the items running.
    /// </summary>
    private async Task<bool> TryAbort()
    {
        _abortConfirmationDialogVM = _torvimexDialogService.GetViewModelBuilder()
            .SetTitleResourceKey("FirmwareUpgrade_ConfirmAbort_Header")
            .SetContentResourceKey("FirmwareUpgrade_ConfirmAbort_Content")
            .SetPrimaryButtonText(CommonDialogButtons.Yes)
            .SetCancelButtonText(CommonDialogButtons.No)
            .Build();

        object? res = await _torvimexDialogService.ShowDialog(_abortConfirmationDialogVM, "FirmwareUpdateDialogWindow");
        bool confirmation = res is true;

        if (confirmation)
        {
            // Every item is aborted, including finished ones. For those, _cts is already null, so
            // only their flags change.
            foreach (var updateItem in UpdateItems)
            {
                updateItem.AbortCore();
            }
        }

        return confirmation;
    }

    /// <summary>
    /// UpdateAsync catches the expected device exceptions, so one device failing does not end
    /// WhenAll early for the others.
    /// </summary>
    [RelayCommand]
    private async Task Start(object args)
    {
        SetStateAndNotify(FirmwareUpdateDialogState.Uploading);
        UpdateSummary = _localizationService.ResolveLocalization(_updatingStateResourceKey, UpdateItems.Count);
        TryPreventSystemSleep();
        await Task.WhenAll(UpdateItems.Select(ui => ui.UpdateAsync(_content)));
        SetStateAndNotify(FirmwareUpdateDialogState.Finished);
        // For example, three devices with one failure format the summary with 2 and 3.
        UpdateSummary = _localizationService.ResolveLocalization(_finishStateResourceKey,
            UpdateItems.Count(i => i.ErrorMessage is null),
            UpdateItems.Count
        );

        // Sleep prevention is not revoked here. TryAllowSystemSleep runs when the dialog closes.
        HandleSummaryForLongWaitingUsers();
    }

    private void SubscribeUpdateItemsStateChanged()
    {
        foreach (var updateItem in UpdateItems)
        {
            updateItem.PropertyChanged += UpdateItemsStateChanged;
        }
    }

    private void UnsubscribeUpdateItemsStateChanged()
    {
        foreach (var updateItem in UpdateItems)
        {
            updateItem.PropertyChanged -= UpdateItemsStateChanged;
        }
    }

    /// <summary>
    /// Only UpdateState changes matter. Take two running items: one Uploading and one Storing gives
    /// UploadingAndStoring, while both Storing gives Storing. With no running items, All is
    /// vacuously true, so the state becomes Storing until Start sets Finished.
    /// </summary>
    private void UpdateItemsStateChanged(object? sender, PropertyChangedEventArgs e)
    {
        
        if (e.PropertyName == nameof(DeviceFirmwareUpdateItem.UpdateState))
        {
            if (UpdateItems.Where(i => i.IsRunning).All(i => i.UpdateState == FirmwareUpdateState.Storing))
            {
                SetStateAndNotify(FirmwareUpdateDialogState.Storing);
            }
            else if (UpdateItems.Where(i => i.IsRunning).Any(i => i.UpdateState == FirmwareUpdateState.Storing))
            {
                SetStateAndNotify(FirmwareUpdateDialogState.UploadingAndStoring);
            }
        }
    }

    /// <summary>
    /// Runs on a thread-pool task that nobody awaits, so Start returns at once. With no failures,
    /// it appends one 🎉 per item, each after a further minute: three items finish after three
    /// minutes. With failures, it appends only one 🔥 per failed item, each after a minute.
    /// </summary>
    private void HandleSummaryForLongWaitingUsers()
    {
        Task.Run((async () =>
        {
            // add whitespace to change summary even if not failed/completed
            UpdateSummary += " ";
            foreach (var updateItem in UpdateItems)
            {
                if (!HasAnyUpdateFailed)
                {
                    await Task.Delay(TimeSpan.FromMinutes(1));
                    UpdateSummary += "🎉";
                }
                else if (updateItem.ErrorMessage is not null)
                {
                    await Task.Delay(TimeSpan.FromMinutes(1));
                    UpdateSummary += "🔥";
                }
            }
        }));
    }

    /// <summary>
    /// The early return avoids repeated notifications and repeated attempts to close the
    /// confirmation. IsRunning and HasAnyUpdateFailed are announced here too, because no other code
    /// raises their change events.
    /// </summary>
    private void SetStateAndNotify(FirmwareUpdateDialogState state)
    {
        if (_dialogState == state)
        {
            return;
        }

        _dialogState = state;
        OnPropertyChanged(nameof(CanStart));
        OnPropertyChanged(nameof(IsRunning));
        OnPropertyChanged(nameof(IsStartVisible));
        OnPropertyChanged(nameof(IsCloseVisible));
        OnPropertyChanged(nameof(IsCancelVisible));
        OnPropertyChanged(nameof(CanAbort));
        OnPropertyChanged(nameof(IsAbortVisible));
        OnPropertyChanged(nameof(HasAnyUpdateFailed));

        // Leaving Uploading disables abort, so a confirmation still waiting for an answer is
        // closed.
        if (_dialogState != FirmwareUpdateDialogState.Uploading && _abortConfirmationDialogVM is not null)
        {
            _torvimexDialogService.CloseDialog(_abortConfirmationDialogVM);
        }
    }

    /// <summary>
    /// Failures from the native layer or a missing library are reported to Sentry and then ignored,
    /// so the upload still starts.
    /// </summary>
    private void TryPreventSystemSleep()
    {
        try
        {
            _nativeSystemService.PreventOsSleep();
        }
        catch (Exception e) when (e is NativeException or DllNotFoundException)
        {
            Sentry.SentrySdk.CaptureException(e);
        }
    }

    private void TryAllowSystemSleep()
    {
        try
        {
            _nativeSystemService.RevokeOsSleepPrevention();
        }
        catch (Exception e) when (e is NativeException or DllNotFoundException)
        {
            Sentry.SentrySdk.CaptureException(e);
        }
    }

    /// <summary>
    /// Moves forward from NotStarted through the upload and storing phases to Finished. The storing
    /// variants come only from item UpdateState changes.
    /// </summary>
    private enum FirmwareUpdateDialogState
    {
        NotStarted,
        Uploading,
        UploadingAndStoring,
        Storing,
        Finished
    }

    /// <summary>
    /// Per-device phases mapped from the device's progress states. The three error states and
    /// Complete end a run.
    /// </summary>
    public enum FirmwareUpdateState
    {
        NotStarted,
        Starting,
        StartError,
        Uploading,
        UploadError,
        Storing,
        StoreError,
        Complete
    }

    public partial class DeviceFirmwareUpdateItem : ObservableObject
    {
        private readonly ILocalizationService _localizationService;
        private readonly IAnalyticsService _analyticsService;
        /// <summary>
        /// One source per UpdateAsync run. It is null between runs and after an abort.
        /// </summary>
        private CancellationTokenSource? _cts;
        /// <summary>
        /// Never reset once set. It chooses the aborted error message and the aborted analytics
        /// event.
        /// </summary>
        private bool _isAborted;
        [ObservableProperty] private bool _isRunning;
        [ObservableProperty] private float _progressValue;
        [ObservableProperty] private FirmwareUpdateState _updateState;
        [ObservableProperty] private string _progressText;
        [ObservableProperty] private Exception? _exception;
        [ObservableProperty] private string? _errorMessage;
        /// <summary>
        /// True only while the item's state is Starting or Uploading.
        /// </summary>
        [ObservableProperty] private bool _canAbort;

        public DeviceFirmwareUpdateItem(IDevice device, ILocalizationService localizationService,
            IAnalyticsService analyticsService)
        {
            _localizationService = localizationService;
            _analyticsService = analyticsService;
            Device = device;
            UpdateState = FirmwareUpdateState.NotStarted;
            ProgressValue = 0f;
            _analyticsService.ReportDeviceFirmwareUpgrade(FirmwareUpgradeAnalyticsEvent.UpdatePreparedDevice);
        }

        public IDevice Device { get; }

        /// <summary>
        /// Any earlier run's token is cancelled first. If the device call throws one of the listed
        /// exceptions, the item records it and stops running. Any other exception escapes after the
        /// finally block. On success, IsRunning follows the last progress report.
        /// </summary>
        public async Task UpdateAsync(byte[] updateBytes)
        {
            _cts?.Cancel();
            _cts?.Dispose();
            _cts = new CancellationTokenSource();

            IsRunning = true;
            _analyticsService.ReportDeviceFirmwareUpgrade(FirmwareUpgradeAnalyticsEvent.UpdateStartedDevice);
            try
            {
                await Device.FirmwareUpgrade(updateBytes, new Progress<FirmwareUpdateProgressData>(ReportProgress),
                    _cts.Token);
            }
            catch (Exception ex) when (ex is EntityLockedException or EntityNotDiscoveredException
                                           or CommunicationException or OperationCanceledException)
            {
                Exception = ex;
                ErrorMessage = ResolveErrorMessageForException(ex);
                IsRunning = false;
            }
            finally
            {
                // AbortCore may already have disposed and cleared the source, which the
                // null-conditional call tolerates.
                _cts?.Dispose();
                _cts = null;

                // Reported with whatever UpdateState the last progress report left, whether the
                // run succeeded or not.
                ReportFirmwareUpdateFinished(UpdateState);
            }
        }

        [RelayCommand]
        private void Abort()
        {
            AbortCore();
        }

        /// <summary>
        /// Cancelling the token is how the running device call is stopped. IsRunning is cleared at
        /// once, without waiting for that call to end.
        /// </summary>
        public void AbortCore()
        {
            _cts?.Cancel();
            _cts?.Dispose();
            _cts = null;

            _isAborted = true;
            CanAbort = false;
            IsRunning = false;
        }

        /// <summary>
        /// UpdateState is set before IsRunning, so the dialog's handler sees this item's previous
        /// running flag. For example, StoreProgress gives Storing, CanAbort false and IsRunning
        /// true. UploadFailed gives UploadError and IsRunning false, and its text goes to
        /// ErrorMessage while ProgressText keeps the last progress line.
        /// </summary>
        private void ReportProgress(FirmwareUpdateProgressData data)
        {
            ProgressValue = data.Progress;
            UpdateState = ToState(data.State);
            CanAbort = UpdateState is FirmwareUpdateState.Uploading or FirmwareUpdateState.Starting;
            IsRunning = UpdateState is FirmwareUpdateState.Starting or FirmwareUpdateState.Uploading
                or FirmwareUpdateState.Storing;

            if (UpdateState
                is FirmwareUpdateState.StartError
                or FirmwareUpdateState.UploadError
                or FirmwareUpdateState.StoreError
               )
            {
                ErrorMessage = ResolveProgressString(data);
            }
            else
            {
                ProgressText = ResolveProgressString(data);
            }
        }

        private string ResolveProgressString(FirmwareUpdateProgressData progressData)
        {
            return _localizationService.ResolveFirmwareUpdateProgressDataLocalization(progressData);
        }

        /// <summary>
        /// An abort takes precedence over the exception type, and falls back to an empty string
        /// when no text is found. Communication and unrecognised errors share the unknown-error
        /// text.
        /// </summary>
        private string ResolveErrorMessageForException(Exception ex)
        {
            if (_isAborted)
            {
                return _localizationService.RetrieveLocalizedRawString("FirmwareUpgrade_Aborted") ?? String.Empty;
            }

            return ex switch
            {
                EntityLockedException => _localizationService.ResolveLocalization("FirmwareUpgrade_EntityLocked"),
                EntityNotDiscoveredException => _localizationService.ResolveLocalization(
                    "FirmwareUpgrade_EntityOffline"),
                CommunicationException => _localizationService.ResolveLocalization("FirmwareUpgrade_UnknownError"),
                _ => _localizationService.ResolveLocalization("FirmwareUpgrade_UnknownError")
            };
        }

        /// <summary>
        /// A progress state with no mapping throws ArgumentOutOfRangeException inside the progress
        /// callback.
        /// </summary>
        private FirmwareUpdateState ToState(FirmwareUpdateProgressState state)
        {
            return state switch
            {
                FirmwareUpdateProgressState.Started => FirmwareUpdateState.Starting,
                FirmwareUpdateProgressState.StartFailed => FirmwareUpdateState.StartError,
                FirmwareUpdateProgressState.UploadProgress => FirmwareUpdateState.Uploading,
                FirmwareUpdateProgressState.UploadFailed => FirmwareUpdateState.UploadError,
                FirmwareUpdateProgressState.StoreProgress => FirmwareUpdateState.Storing,
                FirmwareUpdateProgressState.StoreFailed => FirmwareUpdateState.StoreError,
                FirmwareUpdateProgressState.Finished => FirmwareUpdateState.Complete,
                _ => throw new ArgumentOutOfRangeException(nameof(state), state, null)
            };
        }

        /// <summary>
        /// Complete means success. Any other final state counts as aborted when AbortCore ran, and
        /// as failed otherwise.
        /// </summary>
        private void ReportFirmwareUpdateFinished(FirmwareUpdateState state)
        {
            FirmwareUpgradeAnalyticsEvent analyticsEvent;
            if (state == FirmwareUpdateState.Complete)
            {
                analyticsEvent = FirmwareUpgradeAnalyticsEvent.UpdateSucceededDevice;
            }
            else
            {
                if (_isAborted)
                {
                    analyticsEvent = FirmwareUpgradeAnalyticsEvent.UpdateAbortedDevice;
                }
                else
                {
                    analyticsEvent = FirmwareUpgradeAnalyticsEvent.UpdateFailedDevice;
                }
            }

            _analyticsService.ReportDeviceFirmwareUpgrade(analyticsEvent);
        }
    }
}
