/*
 * Builds two filtered, sorted observable lists, talkers and listeners, from the
 * redundant-connections service for an overview matrix. The lists are rebuilt whenever a search
 * filter, the sort option or direction, the hide-not-connected flag, a device name or the
 * service's device sets change. A nested container keeps one view object per entity id, so rebuilt
 * lists reuse the same instances and expanded state survives rebuilds. Device-collection and
 * connection-state events are queued on the UI thread before the lists are touched. The class also
 * tracks Calvetro device counts to choose a localized empty-state hint, stores the sort choice in
 * app settings, and exposes commands for stream naming, identify, binding and navigation.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model;
using Model.Analytics;
using Model.Controller;
using Model.StreamConnections;
using Model.SystemId;
using ViewModels.CommandArgs;
using ViewModels.Navigation;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.CommonObservables;
using System.Collections.Immutable;
using Communication.Exceptions;

namespace ViewModels.Overview;

public partial class OverviewMainTabViewModel : ObservableObject, IOverviewMainTabViewModel
{
    /// <summary>
    /// Used only for trace output of counts and list sizes.
    /// </summary>
    private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

    private readonly IControllerService _controllerService;
    private readonly IDevicesService _devicesService;
    private readonly IMainAppStateService _mainAppStateService;
    private readonly ITorvimexDialogService _torvimexDialogService;
    private readonly INavigationService _navigationService;
    private readonly IRedundantConnectionsService _redundantConnectionsService;
    private readonly IAppSettingsService _settingsService;
    private readonly IAnalyticsService _analyticsService;
    private readonly ILocalizationService _localizationService;
    private readonly IDispatcherService _dispatcherService;
    private readonly IDeviceSystemService _deviceSystemService;
    private readonly ViewDevicesContainer _viewDevicesContainer;
    
    private readonly string _tabNameKey = "MainTabItem_Overview";
    /// <summary>
    /// Settings key under which the sort option index and direction are kept; the constructor reads
    /// it and SaveSortingOptions writes it.
    /// </summary>
    private readonly string _sortingOptionTag = "OverviewTab_Sorting";
    
    [ObservableProperty]
    private bool _isTabSelected;
    
    [ObservableProperty]
    private bool _isTabSelectable = true;
    
    public string TabName { get; }
    
    [ObservableProperty]
    private string? _talkerFilterRaw;
    
    [ObservableProperty]
    private string? _listenerFilterRaw;
    
    [ObservableProperty]
    private bool _hideNotConnectedDevices;
    
    [ObservableProperty]
    private string? _emptyContentNonCalvetro;

    /// <summary>
    /// The lists are filtered by the trimmed values, while the raw values are what the user edits;
    /// a null raw value gives null, which IsMatchingSearch treats as matching everything.
    /// </summary>
    public string? TalkerFilterTrimmed => TalkerFilterRaw?.Trim();
    public string? ListenerFilterTrimmed => ListenerFilterRaw?.Trim();

    /// <summary>
    /// The stored setting holds an index into this list, so the order of entries decides which
    /// option a saved index restores. Exactly one entry starts selected, and the constructor relies
    /// on that.
    /// </summary>
    private List<OverviewMainTabSorting> _sortingOptions = [
        new AlphabeticalSorting() { IsSelected = true },
        new StreamNumberSorting(),
        new ModelAndTypeSorting()
        ];

    public IReadOnlyCollection<OverviewMainTabSorting> SortingOptions => _sortingOptions;

    [ObservableProperty]
    private string _emptyContent = "No Devices";
    
    /// <summary>
    /// Set through its backing field in the constructor, so the change handler (save and rebuild)
    /// does not run during construction.
    /// </summary>
    [ObservableProperty]
    private OverviewMainTabSorting _selectedSorting;
    
    [ObservableProperty]
    private int _nonCalvetroDevicesCount;

    [ObservableProperty]
    private bool _hasCalvetroDevicesInOtherSystems;

    /// <summary>
    /// Each rebuild replaces the whole collection instead of editing it, so bindings see a property
    /// change.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<ViewListener> _listeners = [];
    
    [ObservableProperty]
    private ObservableCollection<ViewTalker> _talkers = [];
    
    [ObservableProperty]
    private bool _sortingAscending = true;

    public IMainAppStateService AppState => _mainAppStateService;
    
    public ConnectionsMap ConnectionsMap { get; }

    /// <summary>
    /// Counts the unfiltered service sets, while NoDevicesMatchingFilters means devices exist but
    /// search or hide-not-connected removed them all. Both are computed, and UpdateLabels raises
    /// their change notifications.
    /// </summary>
    public bool AnyDevicesAvailable =>
        _redundantConnectionsService.Talkers.Count > 0 ||
        _redundantConnectionsService.Listeners.Count > 0;

    public bool NoDevicesMatchingFilters =>
        AnyDevicesAvailable && Talkers.Count == 0 && Listeners.Count == 0;

    public OverviewMainTabViewModel(
        IControllerService controllerService,
        IDevicesService devicesService,
        IMainAppStateService mainAppStateService,
        IRedundantConnectionsService redundantConnectionsService,
        IAppSettingsService settingsService,
        ITorvimexDialogService torvimexDialogService,
        INavigationService navigationService,
        IAnalyticsService analyticsService,
        ILocalizationService localizationService,
        IDeviceSystemService deviceSystemService,
        IDispatcherService dispatcherService)
    {
        TabName = localizationService.RetrieveLocalizedRawString(_tabNameKey);
        _controllerService = controllerService;
        _devicesService = devicesService;
        _mainAppStateService = mainAppStateService;
        _settingsService = settingsService;
        _torvimexDialogService = torvimexDialogService;
        _navigationService = navigationService;
        _analyticsService = analyticsService;
        _localizationService = localizationService;
        _deviceSystemService = deviceSystemService;
        _dispatcherService = dispatcherService;
        _viewDevicesContainer = new ViewDevicesContainer(deviceSystemService);
        _mainAppStateService.OnlineModeChange += MainAppStateService_OnlineModeChange;
        // Backing fields are written directly here, so no change notification or partial handler
        // fires before the object is fully set up.
        _nonCalvetroDevicesCount = devicesService.GetDevices(new DevicesFilter() { ExceptCalvetroCertified = true, ExceptCalvetroNotCertified = true }).Count();
        _hasCalvetroDevicesInOtherSystems = CheckHasCalvetroDevicesInOtherSystems();
        _logger.Trace($"ctor _nonCalvetroDevicesCount {_nonCalvetroDevicesCount}");
        _logger.Trace($"ctor _hasCalvetroDevicesInOtherSystems {_hasCalvetroDevicesInOtherSystems}");
        _devicesService.DeviceCollectionChanged += DevicesService_DeviceCollectionChanged;
        // Runs after the Calvetro flag is computed, because the chosen hint key depends on it.
        InvalidateEmptyContent();
        // The flag setter refreshes the hint only when its value changes, so the explicit call
        // also covers a switch between no system and some system while the flag stays false.
        _deviceSystemService.SelectedSystemChanged += (_, _) =>
        {
            HasCalvetroDevicesInOtherSystems = CheckHasCalvetroDevicesInOtherSystems();
            InvalidateEmptyContent();
        };

        // The direction is always restored, but the option only when its index is below the option
        // count. For example, with three options a saved index 3 is ignored and alphabetical
        // sorting stays. The current selection is cleared first so only one option stays selected.
        var savedSorting = _settingsService.GetSortingSetting(_sortingOptionTag);
        if (savedSorting != null)
        {
            _sortingAscending = savedSorting.Direction == ListSortDirection.Ascending;
            if(SortingOptions.Count > savedSorting.Index) {
                SortingOptions.First(o => o.IsSelected).IsSelected = false;
                SortingOptions.ElementAt(savedSorting.Index).IsSelected = true;
            }
        }

        // First throws if no option is selected; the list starts with one selected.
        _selectedSorting = SortingOptions.First(o => o.IsSelected);

        // Must be set before ConnectionsMap is built and before the first
        // UpdateTalkersAndListeners, both of which read it.
        _redundantConnectionsService = redundantConnectionsService;

        _viewDevicesContainer.ViewDevicePropertyChanged += ViewDevicePropertyChanged;

        ConnectionsMap = new ConnectionsMap(_redundantConnectionsService);
        // Connection state only affects the lists while not-connected devices are hidden, so other
        // state changes cause no rebuild.
        ConnectionsMap.StateChanged += (s, e) =>
        {
            if(HideNotConnectedDevices)
                _dispatcherService.EnqueueOnUiThread(() => UpdateTalkersAndListeners());
        };

        // Subscribes first and then does the initial build, so the lists hold the service's
        // current devices from construction on.
        SetupRedundantConnectionsService_Listeners();
        UpdateTalkersAndListeners();
    }

    /// <summary>
    /// No selected system gives the general hint. A selected system plus Calvetro devices elsewhere
    /// gives the selected-system hint. Otherwise online mode gives the "All" hint, while offline
    /// falls back to the general offline hint. Example: a system is selected, there are no Calvetro
    /// devices elsewhere and the app is offline, which yields
    /// "OverviewMainTab_NoDevicesHint_Offline".
    /// </summary>
    private void InvalidateEmptyContent()
    {
        string key;
        if(_deviceSystemService.SelectedSystem == null)
        {            
            key = _mainAppStateService.IsOnlineMode 
                ? "OverviewMainTab_NoDevicesHint" 
                : "OverviewMainTab_NoDevicesHint_Offline";
        }
        else if(HasCalvetroDevicesInOtherSystems)
        {
            key = _mainAppStateService.IsOnlineMode 
                ? "OverviewMainTab_NoDevicesHint_SelectedSystem" 
                : "OverviewMainTab_NoDevicesHint_SelectedSystem_Offline";
        }
        else
        {
            key = _mainAppStateService.IsOnlineMode 
                ? "OverviewMainTab_NoDevicesHint_SelectedSystem_All" 
                : "OverviewMainTab_NoDevicesHint_Offline";
        }
        
        EmptyContent = _localizationService.RetrieveLocalizedRawString(key);
    }   

    /// <summary>
    /// Stores the selected option's position in the list plus the direction. For example,
    /// stream-number sorting descending is saved as (1, Descending).
    /// </summary>
    private void SaveSortingOptions()
    {
        var value = new SortColumnOption(
            _sortingOptions.IndexOf(SelectedSorting), 
            SortingAscending ? ListSortDirection.Ascending : ListSortDirection.Descending);
        _settingsService.SetSortingSetting(_sortingOptionTag, value);
    }

    private void UpdateTalkersAndListeners()
    {
        UpdateTalkers();
        UpdateListeners();
        _logger.Trace($"UpdateTalkersAndListeners talkers:{Talkers.Count} listeners:{Listeners.Count}");
    }

    /// <summary>
    /// Because view objects are cached per id, an unchanged set in the same order compares equal
    /// element by element. The bound collection and the labels are then left as they are.
    /// </summary>
    private void UpdateListeners()
    {
        var updatedListeners = CreateFilteredAndSortedListenerCollection(
            _redundantConnectionsService.Listeners, ListenerFilterTrimmed);

        if (!Listeners.SequenceEqual(updatedListeners))
        {
            Listeners = updatedListeners;
            UpdateLabels();
        }
    }

    /// <summary>
    /// Same flow as UpdateListeners: the collection is replaced and the labels refreshed only when
    /// the sequence changed.
    /// </summary>
    private void UpdateTalkers()
    {
        var updatedTalkers = CreateFilteredAndSortedTalkerCollection(
            _redundantConnectionsService.Talkers, TalkerFilterTrimmed);

        if (!Talkers.SequenceEqual(updatedTalkers))
        {
            Talkers = updatedTalkers;
            UpdateLabels();
        }
    }

    private void SetupRedundantConnectionsService_Listeners()
    {
        // Runs on the UI thread. Stale view objects are dropped before new ones are created, so an
        // id that is both removed and added gets a fresh object. The expanded-id sets are left
        // alone, so a returning device reopens expanded.
        _redundantConnectionsService.DevicesCollectionChanged += (s, e) => _dispatcherService.EnqueueOnUiThread(() =>
        {
            if (e.HasTalkerChanges)
            {
                _viewDevicesContainer.NotifyTalkersRemoved(e.RemovedTalkers.Select(t => t.EntityId));
                _viewDevicesContainer.NotifyTalkersAdded(e.AddedTalkers);
                UpdateTalkers();
            }

            if (e.HasListenerChanges)
            {
                _viewDevicesContainer.NotifyListenersRemoved(e.RemovedListeners.Select(t => t.EntityId));
                _viewDevicesContainer.NotifyListenersAdded(e.AddedListeners);
                UpdateListeners();
            }
        });
    }

    /// <summary>
    /// Each source device is cached and subscribed through the container, including those the
    /// filter then drops.
    /// </summary>
    private ObservableCollection<ViewTalker> CreateFilteredAndSortedTalkerCollection(IEnumerable<ObservableDevice> source, string? filter)
        => CreateFilteredAndSortedDeviceCollection(
            source.Select(_viewDevicesContainer.GetOrCreateViewTalker), filter);

    private ObservableCollection<ViewListener> CreateFilteredAndSortedListenerCollection(IEnumerable<ObservableDevice> source, string? filter) 
        => CreateFilteredAndSortedDeviceCollection(
            source.Select(_viewDevicesContainer.GetOrCreateViewListener), filter);

    /// <summary>
    /// Filters by search text and, when hiding is on, by connection state. Then it sorts in place
    /// with the comparison from the selected option and direction, and copies the result into a new
    /// collection.
    /// </summary>
    private ObservableCollection<T> CreateFilteredAndSortedDeviceCollection<T>(IEnumerable<T> source, string? filter)
        where T : ViewDevice
    {
        var filteredCollection = source
            .Where(d => IsMatchingSearch(d, filter) && (!HideNotConnectedDevices || HasConnection(d)))
            .ToList(); 

        filteredCollection.Sort(SelectedSorting.GetComparison(SortingAscending));
        
        var result = new ObservableCollection<T>();
        
        foreach (var device in filteredCollection)
        {
            result.Add(device);
        }

        return result;
    }

    /// <summary>
    /// Only name changes are handled, since the name is one of the searched fields. A rebuild
    /// happens if the device is shown now (it may drop out) or if its new name matches the filter
    /// (it may appear).
    /// </summary>
    private void ViewDevicePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ViewDevice.Name))
        {
            if (sender is ViewTalker talker)
            {
                if (Talkers.Contains(talker) || IsMatchingSearch(talker, TalkerFilterTrimmed))
                {
                    UpdateTalkers();
                }
            }

            if (sender is ViewListener listener)
            {
                if (Listeners.Contains(listener) || IsMatchingSearch(listener, ListenerFilterTrimmed))
                {
                    UpdateListeners();
                }
            }
        }
    }

    /// <summary>
    /// Expanded state is cleared only for removed virtual devices. Setting the flag refreshes the
    /// empty-state hint when it changes. The lists themselves follow the redundant-connections
    /// service's events, not this one.
    /// </summary>
    private void DevicesService_DeviceCollectionChanged(object? sender, DeviceCollectionChangedEventArgs e)
    {
        _dispatcherService.EnqueueOnUiThread(() =>
        {
            _viewDevicesContainer.NotifyDevicesRemoved(e.RemovedDevices);
            // This counts devices in the updated collection with no Calvetro compliance. The
            // constructor count uses a filter that excludes both Calvetro groups, so the two counts
            // are meant to agree.
            NonCalvetroDevicesCount = e.UpdatedCollection.Where(d => d.CalvetroCompliance == CalvetroCompliance.None).Count();
            if(_deviceSystemService.SelectedSystem == null)
            {
                HasCalvetroDevicesInOtherSystems = false;
            }
            else
            {
                HasCalvetroDevicesInOtherSystems = e.UpdatedCollection.Any(
                    d => d.CalvetroCompliance != CalvetroCompliance.None && !_deviceSystemService.IsSelectedSystemContainsSystem(d.SystemInfo));
            }            
        });
    }

    /// <summary>
    /// The hint is refreshed on every mode event, but stored expanded ids are cleared only while
    /// the mode is changing. Cached view objects keep their current IsExpanded value.
    /// </summary>
    private void MainAppStateService_OnlineModeChange(object? sender, AppModeChangingEventArgs e)
    {      
        InvalidateEmptyContent();
        if (e.IsChanging)
        {
            _viewDevicesContainer.Reset();
        }
    }

    /// <summary>
    /// False without a selected system. Otherwise true when any device left by the filter that
    /// excludes non-Calvetro devices belongs to a system the selected one does not contain.
    /// </summary>
    private bool CheckHasCalvetroDevicesInOtherSystems()
    {
        if(_deviceSystemService.SelectedSystem == null)
        {
            return false;
        }

        return _devicesService.GetDevices(new DevicesFilter { ExceptNonCalvetro = true })
            .Any(d => !_deviceSystemService.IsSelectedSystemContainsSystem(d.SystemInfo));
    }

    /// <summary>
    /// Throws for any other ViewDevice subtype; callers only pass talker or listener view objects.
    /// </summary>
    private bool HasConnection(ViewDevice device)
    {
        if (device is ViewListener l)
            return ConnectionsMap.ListenerIsConnected(l);

        if (device is ViewTalker t)
            return ConnectionsMap.TalkerIsConnected(t);

        throw new ArgumentException("Invalid argument type");
    }

    /// <summary>
    /// A null or empty search matches all. Otherwise it is a case-insensitive invariant substring
    /// test on Name or VendorAndType, e.g. "mic" matches "Stage Mic 2".
    /// </summary>
    private bool IsMatchingSearch(ViewDevice d, string? search) =>
        search == null || search.Length == 0 ||
        d.Name.Contains(search, StringComparison.InvariantCultureIgnoreCase) ||
        d.VendorAndType.Contains(search, StringComparison.InvariantCultureIgnoreCase);

    /// <summary>
    /// The two properties are computed with no backing field, so their notifications are raised by
    /// hand after a list is replaced.
    /// </summary>
    private void UpdateLabels()
    {
        OnPropertyChanged(nameof(AnyDevicesAvailable));
        OnPropertyChanged(nameof(NoDevicesMatchingFilters));
        _logger.Trace($"Update Labels AnyDevicesAvailable:{AnyDevicesAvailable} NoDevicesMatchingFilters:{NoDevicesMatchingFilters}");
    }

    [RelayCommand]
    private async Task ChangeStreamName(object args)
    {
        if (args is NameChangedCommandArgs parameters && parameters.DataContext is ViewStream ds)
        {
            try
            {
                await ds.ChangeName(parameters.NewName ?? string.Empty);
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
            }
        }
    }

    [RelayCommand]
    private async Task Identify(object args)
    {
        if (args is ViewDevice device)
        {
            try
            {
                await device.Identify();
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
            }
            catch (CommunicationException e)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(e).Build());
            }

            _analyticsService.ReportIdentify(ApplicationPlace.OverviewMatrix);
        }
    }

    [RelayCommand]
    private void ShowTalkerStream(object args)
    {
        if (args is ViewOutputStream ds)
        {
            _navigationService.Navigate(
                NavigationRequest.RoutingTabShowTalkerStream(ApplicationPlace.OverviewMatrix, ds.EntityId, ds.Index));
        }
    }

    [RelayCommand]
    private void ShowListenerStream(object args)
    {
        if (args is ViewInputStream ds)
        {
            _navigationService.Navigate(
                NavigationRequest.RoutingTabShowListenerStream(ApplicationPlace.OverviewMatrix, ds.EntityId, ds.Index));
        }
    }

    [RelayCommand]
    private void ShowDevicesTab()
    {
        _navigationService.Navigate(NavigationRequest.DevicesTabShow(ApplicationPlace.OverviewMatrix));
    }

    [RelayCommand]
    private async Task UpdateStreamBindings(OverviewMatrixElementClickedCommandArgs args)
    {
        try
        {
            var disconnectedConnections = args.Connections.Where(kvp => !kvp.Value.HasValue);

            if (disconnectedConnections.Any())
                await _controllerService.BindStreams(disconnectedConnections.Select(kvp => kvp.Key));
            else
                await _controllerService.UnbindStreams(args.Connections.Select(kvp => kvp.Key.Listener));
        }
        catch (CommunicationException e)
        {
            await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(e).Build());
        }
    }

    [RelayCommand]
    private void ClearListenerFilter()
    {
        ListenerFilterRaw = null;
    }

    [RelayCommand]
    private void ClearTalkerFilter()
    {
        TalkerFilterRaw = null;
    }

    [RelayCommand]
    private void TrimFilters()
    {
        ListenerFilterRaw = ListenerFilterTrimmed;
        TalkerFilterRaw = TalkerFilterTrimmed;
    }

    [RelayCommand]
    private Task ExpandCollapse()
    {
        var viewDevices = Listeners.Concat<ViewDevice>(Talkers);
        
        if (viewDevices.Any(d => d.IsExpanded))
        {
            _viewDevicesContainer.CollapseAllViewDevices();
        }
        else
        {
            foreach (var device in viewDevices)
            {
                device.IsExpanded = true;
            }
        }
        return Task.CompletedTask;
    }

    [RelayCommand]
    private void HideNotConnected()
    {
        HideNotConnectedDevices = !HideNotConnectedDevices;
    }

    [RelayCommand]
    private void SelectSortingOption()
    {
        SelectedSorting = SortingOptions.First(o => o.IsSelected);
        _analyticsService.ReportOverviewSortingChange(SelectedSorting.LogName, SortingAscending);
    }

    [RelayCommand]
    private void ChangeSortingOrder()
    {
        SortingAscending = !SortingAscending;
        _analyticsService.ReportOverviewSortingChange(SelectedSorting.LogName, SortingAscending);
    }

    partial void OnTalkerFilterRawChanged(string? oldValue, string? newValue)
    {
        // Comparing trimmed values means edits that only add or remove outer spaces, e.g. "mic" to
        // "mic ", cause no rebuild.
        if (oldValue?.Trim() != newValue?.Trim())
        {
            OnPropertyChanged(nameof(TalkerFilterTrimmed));
            UpdateTalkers();
        }
    }

    partial void OnListenerFilterRawChanged(string? oldValue, string? newValue)
    {
        if (oldValue?.Trim() != newValue?.Trim())
        {
            OnPropertyChanged(nameof(ListenerFilterTrimmed));
            UpdateListeners();
        }
    }

    /// <summary>
    /// Hiding depends on ConnectionsMap, so both lists are filtered again.
    /// </summary>
    partial void OnHideNotConnectedDevicesChanged(bool value)
    {
        UpdateTalkersAndListeners();
    }

    /// <summary>
    /// Saves before rebuilding so the stored direction matches what is shown.
    /// </summary>
    partial void OnSortingAscendingChanged(bool value)
    {
        SaveSortingOptions();
        UpdateTalkersAndListeners();
    }

    partial void OnSelectedSortingChanged(OverviewMainTabSorting value)
    {
        SaveSortingOptions();
        UpdateTalkersAndListeners();
    }

    /// <summary>
    /// Keeps the empty-state hint in step with the flag whenever the flag changes.
    /// </summary>
    partial void OnHasCalvetroDevicesInOtherSystemsChanged(bool value)
    {
        InvalidateEmptyContent();
    }

    /// <summary>
    /// Caches one view object per entity id for each role and forwards their property changes.
    /// Expanded ids are kept in separate sets that outlive the objects, so an object created again
    /// for the same id starts expanded.
    /// </summary>
    private sealed class ViewDevicesContainer
    {
        private readonly IDeviceSystemService _deviceSystemService;

        /// <summary>
        /// Raised for every property change of any cached view object; the outer class filters it
        /// for name changes.
        /// </summary>
        public event PropertyChangedEventHandler? ViewDevicePropertyChanged;

        private readonly Dictionary<EntityId, ViewTalker> _talkers = [];
        private readonly Dictionary<EntityId, ViewListener> _listeners = [];

        private readonly HashSet<EntityId> _expandedTalkers = [];
        private readonly HashSet<EntityId> _expandedListeners = [];

        public ViewDevicesContainer(IDeviceSystemService deviceSystemService)
        {
            _deviceSystemService = deviceSystemService;
        }

        /// <summary>
        /// Reuses the cached talker only while its core device is the same. Otherwise the old
        /// object is unsubscribed and replaced by a new one that takes its expanded state from the
        /// stored ids.
        /// </summary>
        public ViewTalker GetOrCreateViewTalker(ObservableDevice talker)
        {
            if (_talkers.TryGetValue(talker.EntityId, out var vt))
            {
                if (vt.CoreDevice == talker.CoreDevice)
                {
                    return vt;
                }
                else
                {
                    if (_talkers.Remove(talker.EntityId, out var oldVt))
                        oldVt.PropertyChanged -= Talker_PropertyChanged;
                }
            }

            var newVt = new ViewTalker(talker.CoreDevice, _deviceSystemService) { IsExpanded = _expandedTalkers.Contains(talker.EntityId) };
            _talkers.Add(talker.EntityId, newVt);
            newVt.PropertyChanged += Talker_PropertyChanged;

            return newVt;
        }

        /// <summary>
        /// Unlike talkers, a cached listener is reused by id alone, whatever its core device.
        /// </summary>
        public ViewListener GetOrCreateViewListener(ObservableDevice listener)
        {
            if (_listeners.TryGetValue(listener.EntityId, out var vl))
            {
                return vl;
            }
            else
            {
                var newVl = new ViewListener(listener.CoreDevice) { IsExpanded = _expandedListeners.Contains(listener.EntityId) };
                _listeners.Add(listener.EntityId, newVl);
                newVl.PropertyChanged += Listener_PropertyChanged;
                return newVl;
            }
        }

        /// <summary>
        /// Setting false fires handlers that remove ids one by one; the final clear also drops ids
        /// of devices no longer cached.
        /// </summary>
        public void CollapseAllViewDevices()
        {
            foreach (var viewDevice in _talkers.Values.Concat<ViewDevice>(_listeners.Values))
            {
                viewDevice.IsExpanded = false;
            }
            ClearStoredExpandedState();
        }

        public void NotifyTalkersRemoved(IEnumerable<EntityId> entityIds)
        {
            foreach (var id in entityIds)
            {
                if (_talkers.Remove(id, out var vt))
                    vt.PropertyChanged -= Talker_PropertyChanged;
            }
        }

        public void NotifyListenersRemoved(IEnumerable<EntityId> entityIds)
        {
            foreach (var id in entityIds)
            {
                if (_listeners.Remove(id, out var vl))
                    vl.PropertyChanged -= Listener_PropertyChanged;
            }
        }

        public void Reset()
        {
            ClearStoredExpandedState();
        }

        /// <summary>
        /// Only virtual devices lose their stored expanded ids here; other removed devices keep
        /// them for when they return.
        /// </summary>
        public void NotifyDevicesRemoved(IEnumerable<IDevice> removedDevices)
        {
            foreach (var id in removedDevices.Where(d => d.IsVirtual).Select(d => d.EntityId))
            {
                _expandedTalkers.Remove(id);
                _expandedListeners.Remove(id);
            }
        }

        /// <summary>
        /// Creates view objects ahead of the rebuild that follows, so that rebuild finds them in
        /// the cache.
        /// </summary>
        public void NotifyTalkersAdded(IReadOnlyCollection<ObservableDevice> addedTalkers)
        {
            foreach(var t in addedTalkers)
            {
                GetOrCreateViewTalker(t);
            }
        }

        public void NotifyListenersAdded(IReadOnlyCollection<ObservableDevice> addedListeners)
        {
            foreach (var l in addedListeners)
            {
                GetOrCreateViewListener(l);
            }
        }

        private void ClearStoredExpandedState()
        {
            _expandedTalkers.Clear();
            _expandedListeners.Clear();
        }

        private void Talker_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            ViewDevice_PropertyChangedImpl(sender, e, _expandedTalkers);
        }

        private void Listener_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            ViewDevice_PropertyChangedImpl(sender, e, _expandedListeners);

        }

        /// <summary>
        /// Forwards the change first, then mirrors IsExpanded into the given set. Adding and
        /// removing are idempotent, so repeated events are harmless.
        /// </summary>
        private void ViewDevice_PropertyChangedImpl(
            object? sender, 
            PropertyChangedEventArgs e,
            HashSet<EntityId> set)
        {
            ViewDevicePropertyChanged?.Invoke(sender, e);

            if (sender is ViewDevice viewDevice && e.PropertyName == nameof(ViewDevice.IsExpanded))
            {
                if (viewDevice.IsExpanded)
                    set.Add(viewDevice.EntityId);
                else
                    set.Remove(viewDevice.EntityId);
            }
        }
    }
}
