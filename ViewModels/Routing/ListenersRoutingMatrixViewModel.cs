/*
 * A view model for a listener routing matrix. For the selected listener devices it shows channel
 * groups, connected input streams, the dynamic input channel mappings and the talker output
 * streams that can be bound to them. Changing the selection recomputes capability compatibility
 * first, then rebuilds channel groups, connected streams, bindable outputs and mappings in that
 * order. Service events (connections, mappings, device collections, online mode) are marshalled to
 * the UI thread where needed and refresh the same state. Expand and collapse states are stored per
 * device in a shared state container, so they survive reselection, binding and unbinding.
 */
using System;
using Model;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.AudioClusters;
using Model.Analytics;
using Model.Controller;
using Model.DynamicMappings;
using Model.StreamInfo;
using Model.SystemId;
using ViewModels.CommandArgs;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Navigation;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using Communication.Exceptions;

namespace ViewModels.Routing;

public partial class ListenersRoutingMatrixViewModel : ObservableObject, IListenersRoutingMatrixViewModel, INavigationAware
{
    
    /// <summary>
    /// Raised by ProcessNavigation with the matched stream item, after that item has been expanded,
    /// so the view can bring it into view.
    /// </summary>
    public event EventHandler<IStreamItem>? ScrollToStreamRequested;
    
    private readonly IDevicesService _devicesService;
    private readonly IRedundantConnectionsService _redundantConnectionsService;
    private readonly IAudioClustersService _audioClustersService;
    private readonly IDynamicMappingsService _mappingsService;
    private readonly IControllerService _controllerService;
    private readonly ITorvimexDialogService _torvimexDialogService;
    private readonly ILocalizationService _localizationService;
    private readonly IDispatcherService _dispatcherService;
    private readonly IDifferentClockDomainsDialogService _differentClockDomainsDialogService;
    private readonly IAppSettingsService _settingsService;
    private readonly IDeviceSystemService _deviceSystemService;
    private readonly IAnalyticsService _analyticsService;
    private readonly INavigationService _navigationService;
    /// <summary>
    /// Remembers per-device expand states of streams and channel groups across selections; it is
    /// reset when the online mode changes and told when devices disappear.
    /// </summary>
    private readonly RoutingMatrixStateContainer _matrixStateContainer = new();

    /// <summary>
    /// Number of input clusters per logical channel group; UpdateChannelGroups splits the cluster
    /// list into chunks of this size.
    /// </summary>
    public int SelectedChannelsGrouping { get; } = 8;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsAnyDeviceSelected))]
    [NotifyPropertyChangedFor(nameof(IsMultipleDevicesSelected))]
    private IList<ObservableDevice> _selectedDevices = new List<ObservableDevice>();
    /// <summary>
    /// Entity ids of the last selection whose devices all shared capabilities;
    /// GetPreviousMultiselectionExpandedState uses it to carry expand states over to an overlapping
    /// new selection.
    /// </summary>
    private IList<EntityId> _lastValidSelectedDevices = new List<EntityId>();

    [ObservableProperty]
    private bool _showPreviewFeatures;

    [ObservableProperty]
    private DevicesSelectionGroup _selectedSelectionGroup;
    
    [ObservableProperty]
    private bool _hasDifferentCapabilities;
    
    public IMainAppStateService AppState { get; }

    [ObservableProperty]
    private ICollection<ObservableOutputStream> _bindableStreamOutputs = [];
    
    [ObservableProperty]
    private int _selectedDeviceMaxStreams;

    [ObservableProperty]
    private bool _connectStreamIsEnabled;
    
    [ObservableProperty]
    private bool _isConnectStreamFlyoutOpen;

    /// <summary>
    /// Every talker output stream tracked from device collection events, each with a CurrentFormat
    /// change handler attached; BindableStreamOutputs is the filtered subset of this list.
    /// </summary>
    private List<ObservableOutputStream> _streamOutputs = [];
    
    [ObservableProperty]
    private ObservableCollection<IStreamItem> _connectedStreamInputs = [];

    [ObservableProperty]
    private ListSortDirection _connectStreamTableSortingDirection;

    [ObservableProperty]
    private IReadOnlyList<LogicalChannelGroup> _channelGroups = Array.Empty<LogicalChannelGroup>();

    [ObservableProperty]
    private ChannelMappingMultiSet _inputChannelMappings = [];

    public ListenersRoutingMatrixViewModel(IDevicesService devicesService,
                                          IRedundantConnectionsService redundantConnectionsService,
                                          IAudioClustersService audioClustersService,
                                          IControllerService controllerService,
                                          IDynamicMappingsService mappingsService,
                                          ITorvimexDialogService dialogService,
                                          INavigationService navigationService,
                                          ILocalizationService localizationService,
                                          IDispatcherService dispatcherService, 
                                          IDifferentClockDomainsDialogService differentClockDomainsDialogService,
                                          IAppSettingsService settingsService,
                                          IMainAppStateService mainAppStateService,
                                          IDeviceSystemService deviceSystemService,
                                          IAnalyticsService analyticsService)
    {
        _devicesService = devicesService;
        _redundantConnectionsService = redundantConnectionsService;
        _audioClustersService = audioClustersService;
        _mappingsService = mappingsService;
        _controllerService = controllerService;
        _torvimexDialogService = dialogService;
        _navigationService = navigationService;
        _localizationService = localizationService;
        _dispatcherService = dispatcherService;
        _differentClockDomainsDialogService = differentClockDomainsDialogService;
        _settingsService = settingsService;
        _deviceSystemService = deviceSystemService;
        _analyticsService = analyticsService;
        AppState = mainAppStateService;
        // The null-forgiving operator adapts handlers with non-nullable sender parameters to the
        // events' delegate signatures.
        redundantConnectionsService.ConnectionsChanged += ConnectionsChanged!;
        mappingsService.InputMappingsUpdated += InputMappingsUpdated!;
        _devicesService.DeviceCollectionChanged += DevicesService_DeviceCollectionChanged!;
        _devicesService.FilteredDeviceCollectionChanged += DeviceCollectionChanged!;
        mainAppStateService.OnlineModeChange += MainAppStateService_OnlineModeChange!;

        // Falls back to ascending when no sorting setting is stored.
        ConnectStreamTableSortingDirection =
            _settingsService.GetConnectStreamSortingSetting()?.Direction ?? ListSortDirection.Ascending;

        // Keeps ShowPreviewFeatures in step with later settings changes; the initial value is
        // copied separately below.
        _settingsService.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(IAppSettingsService.ShowPreviewFeatures))
                ShowPreviewFeatures = _settingsService.ShowPreviewFeatures;
        };

        // Writing the backing field directly sets the starting value without raising a property
        // change during construction.
        _showPreviewFeatures = settingsService.ShowPreviewFeatures;
    }

    public bool IsAnyDeviceSelected => SelectedDevices.Any();
    public bool IsMultipleDevicesSelected => SelectedDevices.Count > 1;

    /// <summary>
    /// Handles only requests for the listeners routing place. It finds the connected stream whose
    /// primary or redundant index equals the requested listener stream index, expands it and asks
    /// the view to scroll to it; without a match nothing happens.
    /// </summary>
    public void ProcessNavigation(NavigationRequest request)
    {
        if (request.TargetPlace is not ApplicationPlace.RoutingListeners) return;

        // The null-forgiving operator assumes that every listeners-routing request carries a
        // target listener stream.
        var searchedIndex = request.TargetListenerStream!.StreamIndex;

        var findStream = ConnectedStreamInputs.FirstOrDefault(s => s.Index == searchedIndex ||
                                                                   s.RedundantIndex == searchedIndex);

        if (findStream is not null)
        {
            findStream.IsExpanded = true;
            ScrollToStreamRequested?.Invoke(this, findStream);
        }
    }

    /// <summary>
    /// Order matters here: HasDifferentCapabilities must be set before the Update calls, because
    /// each of them clears its output when capabilities differ. The previous expand state is read
    /// before _lastValidSelectedDevices is overwritten at the end. An empty selection gives
    /// SelectedDeviceMaxStreams 0 and clears the remembered ids.
    /// </summary>
    partial void OnSelectedDevicesChanged(IList<ObservableDevice> value)
    {
        HasDifferentCapabilities = ResolveCapabilities();
        SelectedDeviceMaxStreams = value.FirstOrDefault()?.BindableInputAudioStreams.Count ?? 0;

        var lastCapabilities = GetPreviousMultiselectionExpandedState();

        UpdateChannelGroups(lastCapabilities);
        UpdateStreamInputs(lastCapabilities);
        UpdateBindableStreamOutputs();

        if (value.Any())
        {
            InputChannelMappings = new ChannelMappingMultiSet(_mappingsService.InputMappings, value);

            // Only a selection with matching capabilities becomes the reference for restoring
            // expand states later.
            if (!HasDifferentCapabilities)
                _lastValidSelectedDevices = value.Select(d => d.EntityId).ToList();
        }
        else
            _lastValidSelectedDevices = new List<EntityId>();
    }

    /// <summary>
    /// Runs before the value changes. It suppresses the different-clock-domains dialog while the
    /// connect-stream flyout is open and lifts the suppression when it closes.
    /// </summary>
    partial void OnIsConnectStreamFlyoutOpenChanging(bool oldValue, bool newValue)
    {
        if (newValue)
            _differentClockDomainsDialogService.Suppress();
        else
            _differentClockDomainsDialogService.Unsuppress();
    }

    /// <summary>
    /// The connect-stream enable state depends on how many streams are connected, so the bindable
    /// outputs are recalculated whenever the collection is replaced.
    /// </summary>
    partial void OnConnectedStreamInputsChanged(ObservableCollection<IStreamItem> value)
    {
        UpdateBindableStreamOutputs();
    }

    partial void OnConnectStreamTableSortingDirectionChanged(ListSortDirection value)
    {
        // Persists the direction as sort column 0, which the constructor reads back on the next
        // start.
        _settingsService.SetConnectStreamSortingSetting(new SortColumnOption(0, value));
    }

    /// <summary>
    /// Renames the listener stream of the first connection behind the edited row; a null new name
    /// becomes an empty string, and a locked entity shows the entity-locked dialog.
    /// </summary>
    [RelayCommand]
    private async Task RenameListenerStream(object? args)
    {
        if (args is NameChangedCommandArgs { DataContext: ConnectedInputStream connectedStream } nameChangedArgs)
            try
            {
                await connectedStream.ConnectionDatas.First().ListenerStream.ChangeName(nameChangedArgs.NewName ??
                    string.Empty);
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
            }
    }

    /// <summary>
    /// Renames the channel item the edit came from, with the same null-to-empty and locked-entity
    /// handling as the stream rename.
    /// </summary>
    [RelayCommand]
    private async Task ChangeClusterName(object? args)
    {
        if (args is NameChangedCommandArgs {DataContext: ChannelItem channel} renameArgs)
            try
            {
                await channel.ChangeName(renameArgs.NewName ?? string.Empty);
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
            }
    }

    /// <summary>
    /// An expand request only opens the clicked group and stream. Otherwise the click toggles
    /// mappings: every selected mapping that is missing or matched only inexactly gets added, and
    /// if every one of them already matches exactly, all of them are removed. For example, clicking
    /// one mapped cell removes it, while a diagonal of three with one missing adds just that one.
    /// The change applies to all selected devices at once.
    /// </summary>
    [RelayCommand]
    private async Task MatrixClicked(RoutingMatrixElementClickedCommandArgs args)
    {
        if (args.IsExpandRequest)
        {
            args.Group.IsExpanded = true;
            args.Stream.IsExpanded = true;
            return;
        }

        List<ChannelMapping> mappingsToAdd = [];

        // A mapping is kept for adding when HasMapping returns false, or returns true with
        // exactMatch false.
        mappingsToAdd.AddRange(args
          .SelectedMappings
          .Where(mapping =>
             !InputChannelMappings.HasMapping(mapping, out bool exactMatch) || !exactMatch));

        IList<ChannelMapping> commonMappingsToAdd = mappingsToAdd;

        try
        {
            if (commonMappingsToAdd.Count > 0)
                await _mappingsService.AddDynamicInputMappings(SelectedDevices.Select(d => d.CoreDevice.EntityId),
                                                               commonMappingsToAdd);
            else
                await _mappingsService.RemoveDynamicInputMappings(SelectedDevices.Select(d => d.CoreDevice.EntityId),
                                                                  args.SelectedMappings);

            // A single-cell change and a multi-cell (diagonal) change are reported as separate
            // analytics events, each with the number of selected devices.
            if (args.SelectedMappings.Count == 1)
                _analyticsService.ReportChangeListenerMappings(SelectedDevices.Count);
            else
                _analyticsService.ReportChangeListenerMappingsDiagonal(SelectedDevices.Count);
        }
        catch (EntityLockedException)
        {
            await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
        }
        catch (CommunicationException ex)
        {
            await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
        }
    }

    /// <summary>
    /// Toggles everything together: if any stream or group is expanded, all of them collapse and
    /// the stored states for the selection are cleared; otherwise all of them expand.
    /// </summary>
    [RelayCommand]
    private void ExpandCollapse(object? args)
    {
        var anyExpanded = ConnectedStreamInputs.Any(s => s.IsExpanded) ||
                          ChannelGroups.Any(g => g.IsExpanded);

        foreach (var stream in ConnectedStreamInputs) stream.IsExpanded = !anyExpanded;
        foreach (var group in ChannelGroups) group.IsExpanded = !anyExpanded;

        if (anyExpanded)
            _matrixStateContainer.ClearExpandStatesFor(SelectedDevices);
    }

    /// <summary>
    /// Refreshes the connected streams only when the change touches a selected listener or the
    /// connection list was cleared; InvalidateStreamInputs merges repeated events into one update.
    /// </summary>
    private void ConnectionsChanged(object sender, RedundantConnectionsConnectionsListChangedEventArgs e)
    {
        if (e.Added.Any(c => SelectedDevices.Contains(c.Listener)) ||
            e.Removed.Any(c => SelectedDevices.Contains(c.Listener)) ||
            e.Cleared)
        {
            InvalidateStreamInputs();
        }
    }

    /// <summary>
    /// The sender is cast to the mappings service to read its current input mappings. The mapping
    /// set is rebuilt only when the updated entity is one of the selected devices.
    /// </summary>
    private void InputMappingsUpdated(object sender, DynamicMappingsUpdatedEventArgs e)
    {
        var mappingsService = (IDynamicMappingsService) sender;

        if (SelectedDevices.Any(d => d.CoreDevice.EntityId == e.EntityId))
            InputChannelMappings = new ChannelMappingMultiSet(mappingsService.InputMappings, SelectedDevices);
    }

    /// <summary>
    /// Drops all stored expand states while the online mode is changing, so stale states are not
    /// applied to devices after the switch.
    /// </summary>
    private void MainAppStateService_OnlineModeChange(object sender, AppModeChangingEventArgs e)
    {
        if (e.IsChanging)
            _matrixStateContainer.Reset();
    }

    /// <summary>
    /// Runs on the UI thread so the state container forgets removed devices on the same thread that
    /// reads it.
    /// </summary>
    private void DevicesService_DeviceCollectionChanged(object sender, DeviceCollectionChangedEventArgs e)
    {
        _dispatcherService.EnqueueOnUiThread(() =>
        {
            _matrixStateContainer.NotifyDevicesRemoved(e.RemovedDevices);
        });
    }

    /// <summary>
    /// Keeps _streamOutputs in step with the filtered device collection on the UI thread: outputs
    /// of removed devices are unsubscribed and removed, outputs of added talker-capable devices are
    /// wrapped and subscribed, and then the bindable list is recalculated once.
    /// </summary>
    private void DeviceCollectionChanged(object? sender, DeviceCollectionChangedEventArgs e)
    {
        _dispatcherService.EnqueueOnUiThread(() =>
        {
            foreach (var removed in e.RemovedDevices)
            {
                // Remove only output streams related to the removed device
                List<ObservableOutputStream> affected = [];
                affected.AddRange(_streamOutputs.Where(so => so.ParentDevice.EntityId == removed.EntityId));

                // The affected streams are copied to an array, so _streamOutputs can be changed
                // while the loop runs.
                foreach (var affectedStream in affected.ToArray())
                {
                    affectedStream.PropertyChanged -= StreamOutputPropertyChanged;
                    _streamOutputs.Remove(affectedStream);
                }
            }

            // Only devices that have output streams and some Calvetro compliance can provide talker
            // streams.
            var addedDevices = e.AddedDevices.Where(d => d.OutputAudioStreams.Count > 0 &&
                                                         d.CalvetroCompliance != CalvetroCompliance.None);

            foreach (var addedDevice in addedDevices)
            {
                var addedBindable = new ObservableDevice(addedDevice).BindableOutputAudioStreams;

                foreach (var bindable in addedBindable)
                {
                    _streamOutputs.Add(bindable);
                    bindable.PropertyChanged += StreamOutputPropertyChanged;
                }
            }

            UpdateBindableStreamOutputs();
        });
    }

    /// <summary>
    /// A format change can make an output compatible or incompatible with the selected listeners,
    /// so the bindable list is recalculated.
    /// </summary>
    private void StreamOutputPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ObservableOutputStream.CurrentFormat))
            UpdateBindableStreamOutputs();
    }

    /// <summary>
    /// Returns the stored expand states of the last compatible selection when the new selection
    /// shares at least one device with it and is compatible too; otherwise null, and callers fall
    /// back to the states of the current selection.
    /// </summary>
    private IRoutingMatrixExpandedStates? GetPreviousMultiselectionExpandedState()
    {
        if (SelectedDevices.Select(d => d.EntityId).Intersect(_lastValidSelectedDevices).Any() && !HasDifferentCapabilities)
            return _matrixStateContainer.GetExpandStatesFor(_lastValidSelectedDevices);

        return null;
    }

    /// <summary>
    /// Unbinds each connection of the row, including redundant ones, one after another. A
    /// communication failure shows a dialog but does not stop the loop, and the stored expand state
    /// for that listener stream is cleared either way.
    /// </summary>
    [RelayCommand]
    private async Task Unbind(ConnectedInputStream inputStream)
    {
        foreach (var connection in inputStream.ConnectionDatas)
        {
            var listenerEid = connection.Listener.EntityId;
            var streamIndex = connection.ListenerStream.Index;

            try
            {
                // The index is narrowed to ushort with unchecked, so a value outside the ushort
                // range wraps instead of throwing.
                await _controllerService.UnbindStream(listenerEid, unchecked((ushort) streamIndex));
            }
            catch (CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
            }

            _matrixStateContainer.ClearExpandStatesForStream(connection.Listener.EntityId, streamIndex);
        }
    }

    /// <summary>
    /// Before binding, the current expand states of the connected streams are copied into the
    /// container for each selected device. The controller then binds the talker output to the first
    /// stream the listeners have in common, and a communication failure shows the operation-failed
    /// dialog.
    /// </summary>
    [RelayCommand]
    private async Task Bind(ObservableOutputStream outputStream)
    {
        if (SelectedDevices != null)
        {
            List<EntityId> eidList = [];

            eidList.AddRange(SelectedDevices.Select(d => d.EntityId));

            foreach (var eid in eidList)
            {
                _matrixStateContainer.CoerceStreamsExpandState(eid, ConnectedStreamInputs);
            }

            try
            {
                await _controllerService.BindFirstCommonStreamOfListeners(eidList,
                                                                          outputStream.ParentDevice.EntityId,
                                                                          unchecked((ushort) outputStream.Index));
            }
            catch (CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
            }
        }
    }

    /// <summary>
    /// Navigates to the talker stream of the row's first connection; rows flagged IsDistincted are
    /// ignored.
    /// </summary>
    [RelayCommand]
    private void ShowTalker(object? arg)
    {
        if (arg is ConnectedInputStream { IsDistincted: false } stream)
        {
            var conn = stream.ConnectionDatas.First();
            _navigationService.Navigate(NavigationRequest.RoutingTabShowTalkerStream(ApplicationPlace.RoutingListeners,
                                                                                     conn.Talker.EntityId,
                                                                                     conn.TalkerStream.Index));
        }
    }

    /// <summary>
    /// Expects a two-item collection with the channel first and the stream second. It looks up the
    /// talker's dynamic output mapping for the same talker stream and channel index and navigates
    /// to that mapping's cluster; with no such mapping it does nothing.
    /// </summary>
    [RelayCommand]
    private void ShowTalkerChannel(object? arg)
    {
        if (arg is IReadOnlyCollection<object> { Count: 2 } items)
        {
            var channel = (StreamChannel) items.First();
            var stream = (ConnectedInputStream) items.Last();

            var connData = stream.ConnectionDatas.First();

            ChannelMapping? talkerMapping = _mappingsService
              .GetDynamicOutputMappings(connData.Talker.EntityId)
              .FirstOrDefault(m => m.StreamIndex == connData.TalkerStream.Index
                                && m.StreamChannel == channel.Index);

            if (talkerMapping == null) return;

            _navigationService.Navigate(
                NavigationRequest.RoutingTabTalkerChannel(ApplicationPlace.RoutingListeners, connData.Talker.EntityId,
                                                          connData.TalkerStream.Index, talkerMapping.Value.ClusterIndex));
        }
    }

    [RelayCommand]
    private void ConnectStreamBorderInvoked()
    {
        IsConnectStreamFlyoutOpen = true;
    }

    /// <summary>
    /// Guards _invalidateStreamInputs, which is set from service event threads and cleared on the
    /// UI thread.
    /// </summary>
    private readonly object _invalidateStreamInputsLock = new();
    /// <summary>
    /// True while an update of the stream inputs is queued but has not yet run.
    /// </summary>
    private bool _invalidateStreamInputs;

    /// <summary>
    /// Merges bursts of connection events into a single queued UI update. Only the first call sets
    /// the flag and queues work; later calls see the flag and return. If UpdateStreamInputs runs in
    /// the meantime and clears the flag, the queued callback finds it false and skips the now
    /// redundant update.
    /// </summary>
    private void InvalidateStreamInputs()
    {
        lock (_invalidateStreamInputsLock)
        {
            if (!_invalidateStreamInputs)
            {
                _invalidateStreamInputs = true;

                _dispatcherService.EnqueueOnUiThread(() =>
                {
                    lock (_invalidateStreamInputsLock)
                    {
                        if (!_invalidateStreamInputs)
                            return;
                    }

                    UpdateStreamInputs(null);
                });
            }
        }
    }

    /// <summary>
    /// Rebuilds the connected stream rows from the current connections of the selected listeners,
    /// grouped by listener stream index and sorted by that index. Existing rows are reused when
    /// their connection data still matches; otherwise a new row is built with its stored expand
    /// state. The collection is replaced only when something changed, so the view is not refreshed
    /// needlessly.
    /// </summary>
    private void UpdateStreamInputs(IRoutingMatrixExpandedStates? previousExpandedStates)
    {
        // Clearing the flag first means any callback already queued by InvalidateStreamInputs
        // becomes a no-op.
        lock (_invalidateStreamInputsLock)
        {
            _invalidateStreamInputs = false;
        }
        var currentConnectedStreamInputs = ConnectedStreamInputs.Cast<ConnectedInputStream>()
                                                               .ToDictionary(i => i.Index, i => i);

        // With no selection or mixed capabilities, all rows are cleared and disposed. Because the
        // collection is changed in place, the property change is raised explicitly.
        if (HasDifferentCapabilities || !SelectedDevices.Any())
        {
            ConnectedStreamInputs.Clear();

            foreach (var item in currentConnectedStreamInputs.Values)
                item.Dispose();

            OnPropertyChanged(nameof(ConnectedStreamInputs));

            return;
        }

        var expandStates = previousExpandedStates ?? _matrixStateContainer.GetExpandStatesFor(SelectedDevices);
        var changed = false;

        var merged = _redundantConnectionsService
                   .Connections
                   .Where(c => SelectedDevices.Any(d => d.CoreDevice.EntityId == c.Listener.EntityId))
                   .GroupBy(c => c.ListenerStream.Index)
                   .OrderBy(cg => cg.First()
                                    .ListenerStream.Index)
                   .Select(cg => {
                        ConnectedInputStream? inputStreamObservable = currentConnectedStreamInputs
                                                                        .GetValueOrDefault(cg.Key);
                  
                        // A missing row and a row whose data no longer matches both lead here; the
                        // old row, if any, is disposed before being replaced.
                        if (inputStreamObservable?.MatchesConnectionDatas(cg) != true)
                        {
                            inputStreamObservable?.Dispose();
                            changed = true;

                            inputStreamObservable = new ConnectedInputStream(SelectedDevices.Select(d => d.CoreDevice)
                                                                                            .ToArray(), cg.ToArray(),
                                                                            _mappingsService,
                                                                            _audioClustersService,
                                                                            _deviceSystemService,
                                                                            _localizationService)
                            {
                                IsExpanded =
                                expandStates.IsStreamExpanded(cg.First()
                                                                .ListenerStream.Index)
                            };
                        }

                        return inputStreamObservable;
                    })
                   .ToList();

        // Catches rows that were dropped without any remaining row being rebuilt, such as a stream
        // that is no longer connected.
        if (merged.Count != currentConnectedStreamInputs.Count)
            changed = true;

        if (changed)
        {
            ObservableCollection<IStreamItem> newCollection = [];

            foreach (var stream in merged)
                newCollection.Add(stream);

            ConnectedStreamInputs = newCollection;
            _matrixStateContainer.ObserveStreamsExpandState(SelectedDevices, merged);
        }
    }

    /// <summary>
    /// Splits the first device's input clusters into groups of SelectedChannelsGrouping, with a
    /// shorter last group for the rest. For example, 20 clusters give full groups at 0 and 8 and a
    /// remainder group of 4 at 16. Each group's expand state is looked up by its first cluster
    /// index.
    /// </summary>
    private void UpdateChannelGroups(IRoutingMatrixExpandedStates? previousExpandedStates)
    {
        if (HasDifferentCapabilities || !SelectedDevices.Any())
        {
            ChannelGroups = Array.Empty<LogicalChannelGroup>();
            return;
        }

        var expandStates = previousExpandedStates ?? _matrixStateContainer.GetExpandStatesFor(SelectedDevices);

        // The first device stands for all of them; ResolveCapabilities has already made sure every
        // selected device has the same cluster count.
        var channelCount = SelectedDevices.First().CoreDevice.InputClusters.Count;
        var fullGroupCount = channelCount / SelectedChannelsGrouping;
        var reminder = channelCount % SelectedChannelsGrouping;
        List<LogicalChannelGroup> resultList = [];

        for (var i = 0; i < fullGroupCount; i++)
        {
            resultList.Add(new LogicalChannelGroup(_audioClustersService, SelectedDevices,
                                                   i * SelectedChannelsGrouping, SelectedChannelsGrouping,
                                                   SelectedChannelsGrouping, false)
                {
                    IsExpanded = expandStates.IsChannelGroupExpanded(i * SelectedChannelsGrouping)
                });
        }

        if (reminder > 0)
        {
            resultList.Add(new LogicalChannelGroup(_audioClustersService, SelectedDevices,
                                                   fullGroupCount * SelectedChannelsGrouping, reminder,
                                                   SelectedChannelsGrouping, false)
                {
                    IsExpanded = expandStates.IsChannelGroupExpanded(fullGroupCount * SelectedChannelsGrouping)
                });
        }

        ChannelGroups = resultList;
        _matrixStateContainer.ObserveChannelGroupExpandState(SelectedDevices, resultList);
    }

    /// <summary>
    /// Connect-stream is enabled while the first device has more bindable inputs than connected
    /// streams, for example 4 against 3. With no selection the count is null and the comparison is
    /// false. Bindable outputs exclude streams of selected devices and keep only those whose
    /// current format compares Equal against every selected device's supported input formats.
    /// </summary>
    private void UpdateBindableStreamOutputs()
    {
        var maxBindableCommonStreamCount = SelectedDevices.FirstOrDefault()?.BindableInputAudioStreams.Count;
        ConnectStreamIsEnabled = maxBindableCommonStreamCount > ConnectedStreamInputs.Count;

        var bindableStreamOutputs = _streamOutputs.Where(so => !SelectedDevices
                                                                .Any(d => d.CoreDevice.EntityId ==
                                                                          so.ParentDevice.EntityId))
                                                 .Where(so => SelectedDevices
                                                             .All(d => so.CurrentFormat
                                                                        .CompareTo(d.InputStreams
                                                                                                      .SelectMany(
                                                                                                           si => si
                                                                                                              .SupportedFormats))
                                                                   == FormatComparisonResult.Equal))
                                                 .ToList();

        // When nothing is bindable, a new empty collection replaces the old one.
        if (bindableStreamOutputs.Count == 0 && BindableStreamOutputs.Count > 0)
        {
            BindableStreamOutputs = [];
            return;
        }

        // A new list is assigned instead of changing the old one, so the property change fires and
        // the view reloads.
        if (!BindableStreamOutputs.SequenceEqual(bindableStreamOutputs))
        {
            // Allow automatic UI refresh by acquiring a new collection
            List<ObservableOutputStream> newCollection = new(bindableStreamOutputs.Count);
            newCollection.AddRange(bindableStreamOutputs);

            BindableStreamOutputs = newCollection;
        }
    }
    
    /// <summary>
    /// Returns true only when two or more devices are selected and one of them differs from the
    /// first in input cluster count or in its sorted bindable input stream indexes. An empty or
    /// single-device selection always counts as uniform.
    /// </summary>
    private bool ResolveCapabilities()
    {
        int GetClusterCount(ObservableDevice d) => d.CoreDevice.InputClusters.Count;

        int[] GetStreamIndexes(ObservableDevice d) => d.BindableInputAudioStreams.Select(s => s.Index)
                                                       .OrderBy(o => o)
                                                       .ToArray();

        if (SelectedDevices.Count > 1)
        {
            var clusterCount = GetClusterCount(SelectedDevices[0]);
            var streamIndexes = GetStreamIndexes(SelectedDevices[0]);

            foreach (var device in SelectedDevices)
            {
                var sameCount = GetClusterCount(device) == clusterCount;
                var sameStreamIndexes = GetStreamIndexes(device).SequenceEqual(streamIndexes);

                if (!sameCount || !sameStreamIndexes)
                    return true;
            }
        }

        return false;
    }
}
