/*
 * Lets the user pair devices saved in an import file with devices the application currently knows,
 * and then applies the import. SetData builds two lists. Origins are the compliant saved devices,
 * and each gets a target counterpart that is online or offline. Targets also include online
 * devices that are not in the file. An automatic matcher then fills Matchings in three passes, and
 * the user can draw or remove connections. Each change ends in UpdateCounters, which refreshes the
 * bound counts and each origin's status. Apply needs SetData to have run first: it reads the
 * stored file path, sets a common sampling rate when one exists, submits the id mapping and
 * closes.
 */
using CommunityToolkit.Mvvm.Input;
using Communication.Exceptions;
using Model;
using Model.Analytics;
using Model.Controller;
using Model.Import;
using Model.SamplingRate;
using ViewModels.Utils;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using ViewModels.CommandArgs;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Import;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public partial class ImportDialogViewModel : ObservableObject, IImportDialogViewModel, IDisposable
{
    /// <summary>
    /// Passed as the tag when the auto-match confirmation dialog is shown.
    /// </summary>
    public const string TAG = "ImportDialog";

    private readonly IImportDialogService _dialogService;
    private readonly ILocalizationService _localizationService;
    private readonly IDispatcherService _dispatcherService;
    private readonly IDevicesService _devicesService;
    private readonly ITorvimexDialogService _torvimexDialogService;
    private readonly ISamplingRateService _samplingRateService;
    private readonly IAnalyticsService _analyticsService;
    private readonly IMainAppStateService _appStateService;
    private readonly IGenericDialogService<InterfaceSelectionDialogViewModel> _interfaceSelectionDialogService;
    private readonly IControllerService _controllerService;

    /// <summary>
    /// Follows the app's processing state; while it is true, CanApply is false and ApplyCommand
    /// cannot execute.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanApply))]
    [NotifyCanExecuteChangedFor(nameof(ApplyCommand))]
    private bool _isPendingOperation;

    [ObservableProperty]
    private bool _isDragging;

    /// <summary>
    /// CanApply reads Matchings directly, so the change notification raised when UpdateCounters
    /// sets this count is what re-evaluates ApplyCommand after matchings are edited.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanApply))]
    [NotifyCanExecuteChangedFor(nameof(ApplyCommand))]
    private int _currentMatchesCount;

    [ObservableProperty]
    private int _maxMatchesCount;

    /// <summary>
    /// Number of origin items whose IsError is set, refreshed in UpdateCounters.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CanApply))]
    [NotifyCanExecuteChangedFor(nameof(ApplyCommand))]
    private int _issuesCount;

    [ObservableProperty]
    private string? _dialogTitle;

    [ObservableProperty]
    private bool _hasAllMatches;

    [ObservableProperty]
    private bool _hasNoErrors;

    /// <summary>
    /// SetData and SortCollections replace this collection with a new instance instead of editing
    /// it in place.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<SavedDevice> _originItems = new();

    /// <summary>
    /// Holds one counterpart per imported origin, plus online devices absent from the import; the
    /// device-arrival handler may add more.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<TargetDevice> _targetItems = new();
    /// <summary>
    /// Each connection pairs one saved device with one target; Apply converts the list into a
    /// dictionary keyed by target id.
    /// </summary>
    public ObservableCollection<ImportConnection> Matchings { get; set; } = new();

    /// <summary>
    /// Set by SetData; Apply reads its Path with a null-forgiving access, so Apply relies on
    /// SetData having run.
    /// </summary>
    private DeviceImportData? _deviceImportData;
    /// <summary>
    /// Per-session tallies of user actions, recreated in SetData and sent to analytics in Apply.
    /// </summary>
    private ImportAnalytics _importAnalytics = new();
    /// <summary>
    /// Statistics from the most recent auto-match run; null until a run completes, and reported
    /// only if Apply is reached.
    /// </summary>
    private ImportAutoMatchAnalyticsData? _lastAutoMatch;

    /// <summary>
    /// Becomes true only after the network state was submitted; Subscribe resets it, so each
    /// SetData starts unapplied.
    /// </summary>
    public bool IsApplied { get; private set; }

    public ImportDialogViewModel(
        IImportDialogService dialogService,
        ILocalizationService localizationService,
        IDispatcherService dispatcherService,
        IDevicesService devicesService,
        ITorvimexDialogService torvimexDialogService,
        ISamplingRateService samplingRateService,
        IAnalyticsService analyticsService,
        IMainAppStateService appStateService,
        IGenericDialogService<InterfaceSelectionDialogViewModel> interfaceSelectionDialogService,
        NetworkInterface.INetworkInterfaceStatusViewModel networkInterfaceStatusVM,
        IControllerService controllerService)
    {
        _dialogService = dialogService;
        _localizationService = localizationService;
        _dispatcherService = dispatcherService;
        _devicesService = devicesService;
        _torvimexDialogService = torvimexDialogService;
        _samplingRateService = samplingRateService;
        _analyticsService = analyticsService;
        _appStateService = appStateService;
        _interfaceSelectionDialogService = interfaceSelectionDialogService;
        NetworkInterfaceStatusVM = networkInterfaceStatusVM;
        _controllerService = controllerService;
    }

    private void Subscribe()
    {
        // Remove listeners to avoid duplicates
        Unsubscribe();

        _devicesService.DeviceCollectionChanged += HandleDeviceCollectionChanged;
        _appStateService.IsProcessingChanged += HandleIsProcessingChanged;

        // we might not get an event if we are already “busy” when opening the dialog
        IsPendingOperation = _appStateService.IsProcessing;
        // A new data load starts as not applied, even if this instance applied an earlier import.
        IsApplied = false;
    }


    /// <summary>
    /// Dispose only detaches the two event handlers attached in Subscribe.
    /// </summary>
    public void Dispose() => Unsubscribe();

    private void HandleDeviceCollectionChanged(object? sender, DeviceCollectionChangedEventArgs e)
    {
        // The bound collections are changed inside an action queued on the UI thread. Only
        // AddedDevices are processed.
        _dispatcherService.EnqueueOnUiThread(() =>
        {
            foreach (var addedDevice in e.AddedDevices)
            {
                // Non-compliant devices are never listed, matching the ExceptNonCalvetro filter used
                // in SetData.
                if (addedDevice.CalvetroCompliance != CalvetroCompliance.NonCompliant)
                {
                    // Ids are compared with the entity id, so an offline counterpart created in
                    // SetData is switched online instead of being listed twice.
                    var existingTargetDevice = TargetItems.FirstOrDefault(i => i.Id == addedDevice.EntityId);
                    if (existingTargetDevice is not null)
                    {
                        // We've seen this device before but it is now online with new creation arguments
                        existingTargetDevice.SetOnline(addedDevice);
                    }
                    else
                    {
                        TargetItems.Add(new TargetDevice(addedDevice));
                    }
                }
            }

            // Online state affects ordering and matchable ids, so the lists are re-sorted and the
            // counters recomputed after each batch.
            SortCollections();
            UpdateCounters();
        });
    }

    /// <summary>
    /// Keeps Apply disabled while the application reports that it is processing.
    /// </summary>
    private void HandleIsProcessingChanged(object? sender, AppProcessingChangedEventArgs e)
    {
        IsPendingOperation = e.IsProcessing;
    }

    private void Unsubscribe()
    {
        _devicesService.DeviceCollectionChanged -= HandleDeviceCollectionChanged;
        _appStateService.IsProcessingChanged -= HandleIsProcessingChanged;
    }

    /// <summary>
    /// Decides whether an origin may be connected to a target: the target must be online, not yet
    /// matched, and share the model id or capabilities. Any argument of the wrong type gives false.
    /// </summary>
    public Func<object, object, bool> Predicate => (origin, target) =>
        target is TargetDevice targetDevice
        && origin is SavedDevice originDevice
        && targetDevice.IsOnline
        && !targetDevice.IsMatchedToAnyDevice
        && originDevice.HasSameModelIdOrCapabilities(targetDevice);

    /// <summary>
    /// Example: two matchings, one of whose target has IsError set, give false, as do an empty
    /// Matchings or a pending operation.
    /// </summary>
    public bool CanApply => Matchings.Any() && !Matchings.Any(m => m.TargetDevice.IsError) && !IsPendingOperation;

    public NetworkInterface.INetworkInterfaceStatusViewModel NetworkInterfaceStatusVM { get; }

    /// <summary>
    /// Resets per-session state, attaches event handlers, rebuilds both lists and runs an
    /// auto-match. If Matchings still holds entries from an earlier call, AutoMatchCore asks for
    /// confirmation before changing them.
    /// </summary>
    public async Task SetData(DeviceImportData data)
    {
        _deviceImportData = data;
        _lastAutoMatch = null;
        _importAnalytics = new ImportAnalytics();

        var originItems = new List<SavedDevice>();
        var targetItems = new List<TargetDevice>();

        Subscribe();

        var rawTitle = "ImportDialog_Title";
        // The title comes from a fixed localization key.
        DialogTitle = _localizationService.RetrieveLocalizedRawString(rawTitle);

        // all Calvetro-compliant device we saw in the import, online or not
        foreach (var savedDevice in data.Devices.Where(d => d.IsCalvetroCompilant))
        {
            var origin = new SavedDevice(savedDevice);
            originItems.Add(origin);

            var entityId = new EntityId(savedDevice.Id);
            // The same compliance filter as the event handler is used. A null result means the
            // device is not currently available, so the origin gets an offline counterpart.
            var device = _devicesService.GetDevice(entityId, new DevicesFilter { ExceptNonCalvetro = true });

            var target = device != null
                ? origin.CreateOnlineCounterpart(device)
                : origin.CreateOfflineCounterpart();

            targetItems.Add(target);
        }

        // online devices that were not in the import at all
        targetItems.AddRange(
            _devicesService.GetDevices(new DevicesFilter { ExceptNonCalvetro = true })
                .Where(d => !targetItems.Exists(t => t.Id == d.EntityId))
                .Select(d => new TargetDevice(d))
        );

        // The finished lists are wrapped and sorted before matching, because the matcher snapshots
        // the current OriginItems and TargetItems.
        OriginItems = new ObservableCollection<SavedDevice>(originItems);
        TargetItems = new ObservableCollection<TargetDevice>(targetItems);
        SortCollections();

        await AutoMatchCore();

        UpdateCounters();
    }

    /// <summary>
    /// The origins must be sorted first, because the target order reads positions from the newly
    /// built OriginItems.
    /// </summary>
    public void SortCollections()
    {
        // The final OrderBy becomes the primary key, and the ordering built before it survives
        // only as a tie-break, because LINQ ordering is stable. Origins whose counterpart is
        // online or already matched come first. Within each group the order is online-counterpart
        // first, then natural name order, then id. Example: an origin with an offline, unmatched
        // counterpart sorts after every other origin.
        OriginItems = new ObservableCollection<SavedDevice>(OriginItems.OrderBy(s => s.Counterpart is not TargetDevice { IsOnline: true })
                                                                       .ThenBy(s => s.Name, NaturalSortComparer.Instance)
                                                                       .ThenBy(s => s.Id).OrderBy(s => s.Counterpart is not TargetDevice { IsOnline: true } && s.Counterpart is not TargetDevice { IsMatchedToAnyDevice: true })
                                                                       .ToList());

        // Each target takes the position of its saved-device counterpart so that rows line up.
        // Targets without such a counterpart get int.MaxValue and end up last, in name and then id
        // order.
        TargetItems = new ObservableCollection<TargetDevice>(TargetItems.OrderBy(t => (t.Counterpart as SavedDevice) is { } d ? OriginItems.IndexOf(d) : int.MaxValue)
                                                                        .ThenBy(t => t.Name, NaturalSortComparer.Instance)
                                                                        .ThenBy(t => t.Id).ToList());
    }

    /// <summary>
    /// Only a submitted drag creates a connection. Other action types return early without
    /// resetting IsDragging.
    /// </summary>
    [RelayCommand]
    private void HandleDraw(ImportConnectionEstablishedCommandArgs args)
    {
        if (args.ActionType != TorvimexMapInputActionType.DragSubmited)
            return;

        // A drop whose source or target has the wrong type ends the drag without adding anything.
        if (args.SourceItem is not SavedDevice originItem || args.TargetItem is not TargetDevice targetItem)
        {
            IsDragging = false;
            return;
        }

        // Each drawn connection is counted for the import analytics reported by Apply.
        _importAnalytics.ClickAddConnectionCount++;

        Matchings.Add(new ImportConnection(originItem, targetItem));
        UpdateCounters();
        IsDragging = false;
    }

    [RelayCommand]
    private void Remove(TargetDevice item)
    {
        if (IsDragging)
            return;

        // ToList takes a snapshot, because Matchings is changed inside the loop.
        foreach (var matching in Matchings.Where(m => m.TargetDevice.Equals(item)).ToList())
        {
            _importAnalytics.ClickRemoveConnectionCount++;

            Matchings.Remove(matching);
            matching.SeverConnection();
        }

        UpdateCounters();
    }

    [RelayCommand]
    private async Task Identify(TargetDevice targetDevice)
    {
        try
        {
            await targetDevice.Identify();
        }
        catch (CommunicationException ex)
        {
            await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
        }
        finally
        {
            _analyticsService.ReportIdentify(ApplicationPlace.Import);
        }
    }

    [RelayCommand]
    private async Task AutoMatch()
    {
        _importAnalytics.AutomatchUsed = true;
        await AutoMatchCore();
    }

    [RelayCommand]
    private void ClearMatches()
    {
        _importAnalytics.ClearConnectionsUsed = true;
        ClearMatchesCore();
    }

    private void ClearMatchesCore()
    {
        // Each connection is severed before the list is emptied, so both ends drop their link.
        foreach (var m in Matchings)
            m.SeverConnection();

        Matchings.Clear();
        UpdateCounters();
    }

    [RelayCommand(CanExecute = nameof(CanApply))]
    private async Task Apply()
    {
        _analyticsService.ReportImport(new ImportAnalyticsData(
        OriginItems.Count,
        TargetItems.Count(t => !t.IsOnline),
        TargetItems.Count(t => t.Counterpart == null),
        Matchings.Count(m => m.TargetDevice.Id == m.SavedDevice.Id),
        Matchings.Count(m => m.TargetDevice.Id != m.SavedDevice.Id && m.TargetDevice.EntityModelId == m.SavedDevice.EntityModelId),
        Matchings.Count(m => m.TargetDevice.Id != m.SavedDevice.Id && m.TargetDevice.EntityModelId != m.SavedDevice.EntityModelId),
        _importAnalytics.ClearConnectionsUsed,
        _importAnalytics.AutomatchUsed,
        _importAnalytics.ClickAddConnectionCount,
        _importAnalytics.ClickRemoveConnectionCount));

        // Auto-match statistics are sent only when an auto-match finished during this session.
        if (_lastAutoMatch != null)
        {
            _analyticsService.ReportImportAutoMatch(_lastAutoMatch);
        }

        try
        {
            // The file is read inside the try, so read errors are shown in a failure dialog.
            var importData = await File.ReadAllBytesAsync(_deviceImportData!.Value.Path);

            // When the devices do not agree on one rate, or there are none, Freq.Empty is
            // submitted.
            var commonSamplingRate = SelectCommonSamplingRate() ?? Freq.Empty;
            await _samplingRateService.SetGeneralSamplingRate(commonSamplingRate, Array.Empty<IDevice>());

            // Reassign to be in sync with the now present network device names
            await _controllerService.SubmitLoadNetworkState(importData,
                                                            Matchings.ToDictionary(m => m.TargetDevice.Id,
                                                                                   m => m.SavedDevice.Id));
            // The flag is set before Close, so it is already true when the dialog closes.
            IsApplied = true;
            Close();
        }
        catch (Exception ex) when (ex is CommunicationException or IOException)
        {
            // Only communication and IO failures are shown here; in that case IsApplied stays
            // false and the dialog stays open.
            await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
        }
    }

    /// <summary>
    /// Returns the single rate shared by every online target, where matched targets take the
    /// imported audio unit rate. Example: online targets A at rate X and B at rate Y, with B
    /// matched to a saved device at X, give {A: X, B: X} and return X. An empty set has zero
    /// distinct values and returns null.
    /// </summary>
    private Freq? SelectCommonSamplingRate()
    {
        // Step 1: Retrieve the devices involved in the import.
        var deviceSet = TargetItems.Where(i => i.IsOnline)
                                   .ToDictionary(i => i.Id, i => i.CurrentSamplingRate ?? Freq.Empty);

        // The indexer overwrites the rate of matched online targets and also adds matched targets
        // that are offline.
        foreach (var entry in Matchings.Select(m => new Tuple<EntityId, Freq>(m.TargetDevice.Id, m.SavedDevice.AudioUnitSamplingRate)))
            deviceSet[entry.Item1] = entry.Item2; // Check if the value for the key in deviceSet result is a result of a matching. If yes, use the sr from the import.

        // Step 4: Determine if all devices in the set have the same sample rate.
        if (deviceSet.Values.Distinct().Count() == 1)
        {
            return deviceSet.Values.First(); // Return the common sample rate.
        }

        return null;
    }

    [RelayCommand]
    private void Close()
    {
        _analyticsService.ReportImportCanceled();
        _dialogService.CloseDialog();
    }

    [RelayCommand]
    private Task ShowInterfaceSelectionDialog(object importDialog) => _interfaceSelectionDialogService.ShowDialog(importDialog);

    private async Task AutoMatchCore()
    {
        var originMatchingParticipants = OriginItems.ToList(); // Make a copy as the collection may be changed by async methods
        var targetMatchingParticipants = TargetItems.ToList(); // Make a copy as the collection may be changed by async methods

        if (Matchings.Any())
        {
            var result = await DisplayAutomatchConfirmationDialog();
            if (result is AutomatchConfirmationResult.Cancel)
            {
                return;
            }

            if (result is AutomatchConfirmationResult.MatchUnassigned)
            {
                originMatchingParticipants = OriginItems.Where(o => !o.IsMatchedToAnyDevice).ToList(); // Make a copy as the collection may be changed by async methods
                targetMatchingParticipants = TargetItems.Where(t => !t.IsMatchedToAnyDevice).ToList(); // Make a copy as the collection may be changed by async methods
            }
            else
            {
                ClearMatchesCore();
            }
        }

        // Only online targets take part. GroupBy is deferred, so each pass regroups the same local
        // snapshot lists.
        var autoMatchData = new AutoMatchData(originMatchingParticipants.GroupBy(d => d.EntityModelId), targetMatchingParticipants.Where(t => t.IsOnline).GroupBy(d => d.EntityModelId));
        var analytics = new ImportAutoMatchAnalyticsData();

        AutoMatchByDeviceId(autoMatchData, analytics);
        AutoMatchByModelId(autoMatchData, analytics);
        AutoMatchByName(autoMatchData, analytics);

        // Counts the origin items not matched by this run; pairs that existed before a
        // MatchUnassigned run are not in MatchedSavedDevices.
        analytics.NotMatched += OriginItems.Count - autoMatchData.MatchedSavedDevices.Count;
        _lastAutoMatch = analytics;

        UpdateCounters();
    }

    /// <summary>
    /// For each saved device, it takes the first target with an equal id and a compatible model or
    /// capabilities. Targets of the same model are checked first.
    /// </summary>
    private void AutoMatchByDeviceId(AutoMatchData autoMatchData, ImportAutoMatchAnalyticsData analytics)
    {
        foreach (var savedGroup in autoMatchData.SavedDevicesByModel)
        {
            // Key -1 puts the same-model group ahead of the others, and the stable sort keeps the
            // rest in their original order before flattening.
            var sortedGroups = autoMatchData.TargetDevicesByModel.OrderBy(e => e.Key == savedGroup.Key ? -1 : 0)
                                            .SelectMany(group => group);
            foreach (var savedDevice in savedGroup)
            {
                var targetDevice = sortedGroups.FirstOrDefault(t => t.Id == savedDevice.Id && savedDevice.HasSameModelIdOrCapabilities(t));
                if (targetDevice != null)
                {
                    autoMatchData.AddMatch(savedDevice, targetDevice);
                    analytics.MatchedByEntityId++;
                    Matchings.Add(new ImportConnection(savedDevice, targetDevice));
                }
            }
        }
    }

    private void AutoMatchByModelId(AutoMatchData autoMatchData, ImportAutoMatchAnalyticsData analytics)
    {
        foreach (var savedGroup in autoMatchData.SavedDevicesByModel)
        {
            // GroupBy yields unique keys, so at most one group can match and SingleOrDefault does
            // not see duplicates.
            var matchingTargetModelGroup = autoMatchData.TargetDevicesByModel.SingleOrDefault(g => g.Key == savedGroup.Key);
            if (matchingTargetModelGroup != null)
            {
                if (savedGroup.Count() == 1 && matchingTargetModelGroup.Count() == 1)
                {
                    // AddMatch refuses the pair if either device was already matched by id, and
                    // then nothing is added.
                    if (autoMatchData.AddMatch(savedGroup.Single(), matchingTargetModelGroup.Single()))
                    {
                        analytics.MatchedBySingleModelId++;
                        Matchings.Add(new ImportConnection(savedGroup.Single(), matchingTargetModelGroup.Single()));
                    }
                }
                else
                {
                    foreach (var savedDevice in savedGroup.Except(autoMatchData.MatchedSavedDevices))
                    {
                        // Names use string equality, and a null saved name never matches. Example:
                        // one saved "Mic" against two targets named "Mic" gives a count of two, so
                        // nothing is matched.
                        var matchingTargets = matchingTargetModelGroup.Where(t => savedDevice.Name?.Equals(t.Name) == true);
                        if (matchingTargets.Count() == 1)
                        {
                            // ...match 'em!
                            if (autoMatchData.AddMatch(savedDevice, matchingTargets.Single()))
                            {
                                analytics.MatchedByModelIdAndName++;
                                Matchings.Add(new ImportConnection(savedDevice, matchingTargets.Single()));
                            }
                        }
                    }
                }
            }
        }
    }

    private void AutoMatchByName(AutoMatchData autoMatchData, ImportAutoMatchAnalyticsData analytics)
    {
        foreach (var savedGroup in autoMatchData.SavedDevicesByModel)
        {
            foreach (var savedDevice in savedGroup)
            {
                // Since the one-dimensional search did not yield results above, we search in two dimensions
                foreach (var targetGroup in autoMatchData.TargetDevicesByModel)
                {
                    var candidates = targetGroup.Where(t => savedDevice.Name?.Equals(t.Name) == true && savedDevice.HasSameModelIdOrCapabilities(t));
                    if (candidates.Count() == 1)
                    {
                        // We got it 
                        if (autoMatchData.AddMatch(savedDevice, candidates.Single()))
                        {
                            analytics.MatchedByName++;
                            Matchings.Add(new ImportConnection(savedDevice, candidates.Single()));
                            // Stops after the first accepted match so a saved device is paired at
                            // most once in this pass; saved devices matched earlier fail AddMatch.
                            break;
                        }
                    }
                }
            }
        }
    }

    private void UpdateCounters()
    {
        MaxMatchesCount = OriginItems.Count;
        CurrentMatchesCount = Matchings.Count;
        IssuesCount = OriginItems.Count(i => i.IsError);

        HasAllMatches = CurrentMatchesCount == MaxMatchesCount;
        HasNoErrors = IssuesCount == 0;

        // Consider the identifiers of targets that are either online or have been matched so far.
        var matchableIds = TargetItems.Where(t => t.IsOnline)
                                      .Select(t => t.Id)
                                      .Union(Matchings.Select(d => d.SavedDevice.Id)).ToImmutableSortedSet();

        foreach (var origin in OriginItems)
        {
            origin.OnUpdateCounters(matchableIds);
        }
    }

    private async Task<object?> DisplayAutomatchConfirmationDialog()
    {
        return await _torvimexDialogService.ShowDialog(builder => builder
                                                                 .SetTitleResourceKey("ImportDialog_AutomatchDialog_Title")
                                                                 .SetContent((vm, loc) =>
                                                                 {
                                                                     var messageViewModel = new TorvimexDialogButtonListContent();

                                                                     messageViewModel.Message = loc.RetrieveLocalizedRawString("ImportDialog_AutomatchDialog_Content");
                                                                     messageViewModel.Buttons = [new TorvimexDialogButtonListEntry(loc.RetrieveLocalizedRawString("ImportDialog_AutomatchDialog_MatchUnassigned"), new RelayCommand(() => vm.CloseDialogWithResult(AutomatchConfirmationResult.MatchUnassigned))),
                                                                         new TorvimexDialogButtonListEntry(loc.RetrieveLocalizedRawString("ImportDialog_AutomatchDialog_MatchAll"), new RelayCommand(() => vm.CloseDialogWithResult(AutomatchConfirmationResult.MatchAll))),
                                                                         new TorvimexDialogButtonListEntry(loc.RetrieveLocalizedRawString("ImportDialog_AutomatchDialog_Cancel"), new RelayCommand(() => vm.CloseDialogWithResult(AutomatchConfirmationResult.Cancel)))
                                                                     ];

                                                                     return messageViewModel;
                                                                 })
                                                                 .Build(), TAG);
    }

    /// <summary>
    /// Holds the model-id groupings for one auto-match run and the devices already paired in it.
    /// </summary>
    private record AutoMatchData(IEnumerable<IGrouping<ulong, SavedDevice>> SavedDevicesByModel, IEnumerable<IGrouping<ulong, TargetDevice>> TargetDevicesByModel)
    {
        public HashSet<SavedDevice> MatchedSavedDevices { get; } = new();
        public HashSet<TargetDevice> MatchedTargetDevices { get; } = new();

        /// <summary>
        /// Returns true and records both devices only when neither is already in its set; otherwise
        /// it changes nothing.
        /// </summary>
        public bool AddMatch(SavedDevice savedDevice, TargetDevice targetDevice)
        {
            return !MatchedSavedDevices.Contains(savedDevice) &&
                   !MatchedTargetDevices.Contains(targetDevice) &&
                   MatchedSavedDevices.Add(savedDevice) &&
                   MatchedTargetDevices.Add(targetDevice);
        }
    }

    /// <summary>
    /// The three choices offered by the auto-match confirmation dialog.
    /// </summary>
    private enum AutomatchConfirmationResult
    {
        MatchAll,
        MatchUnassigned,
        Cancel
    }

    /// <summary>
    /// User-action counters for one dialog session, reset in SetData and sent in Apply.
    /// </summary>
    private class ImportAnalytics
    {
        public bool AutomatchUsed { get; set; }
        public bool ClearConnectionsUsed { get; set; }
        public int ClickAddConnectionCount { get; set; }
        public int ClickRemoveConnectionCount { get; set; }
    }
}
