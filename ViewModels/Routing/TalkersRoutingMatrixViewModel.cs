/*
 * Presents one selected device's output clusters against its output audio streams as a routing
 * matrix, and lets the user edit the device's dynamic output mappings. Setting SelectedDevice
 * leaves edit mode for the old device, then rebuilds channel groups, stream rows and mappings in
 * that order, because mapping mirroring looks up both groups and stream rows. Expand states are
 * kept per device in a shared state container, which is reset when online mode changes and pruned
 * when devices are removed. While editing, matrix clicks change only a local mapping set.
 * ApplyEdit sends that set to the mappings service, while cancel, tab change, invisibility or a
 * device change release exclusive access and reload the mappings from the service. Navigation
 * requests expand the target stream and group and raise ScrollRequest for the view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model;
using Model.AudioClusters;
using Model.Controller;
using Model.DynamicMappings;
using Model.StreamConnections;
using Model.SystemId;
using ViewModels.CommandArgs;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Navigation;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.Routing;

public partial class TalkersRoutingMatrixViewModel : ObservableObject, ITalkersRoutingMatrixViewModel, INavigationAware
{
    /// <summary>
    /// Holds expand and collapse states of streams and channel groups per device, so re-selecting a
    /// device restores its layout.
    /// </summary>
    private readonly RoutingMatrixStateContainer _matrixStateContainer = new();
    private readonly IAudioClustersService _audioClustersService;
    private readonly IDevicesService _devicesService;
    private readonly IStreamConnectionsService _connectionsService;
    private readonly IDispatcherService _dispatcherService;
    private readonly IDynamicMappingsService _mappingsService;
    private readonly IDeviceSystemService _deviceSystemService;
    private readonly ITorvimexDialogService _torvimexDialogService;
    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;

    /// <summary>
    /// Raised by ProcessNavigation so the view can scroll to a stream row and, when found, a
    /// channel group and cluster; either of those may be null.
    /// </summary>
    public event EventHandler<RoutingTabTalkerScrollRequest> ScrollRequest;

    /// <summary>
    /// Changing it calls OnSelectedDeviceChanging while the old device is still set, then
    /// OnSelectedDeviceChanged, which rebuilds the matrix.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsMappingsEditSupported))]
    private ObservableDevice _selectedDevice;

    /// <summary>
    /// Turning this on requests exclusive access on the device through OnIsEditCheckedChanged;
    /// ExitEditMode releases it.
    /// </summary>
    [ObservableProperty]
    private bool _isEditChecked;

    public IMainAppStateService AppState { get; }

    [ObservableProperty]
    private IReadOnlyList<LogicalChannelGroup> _channelGroups = Array.Empty<LogicalChannelGroup>();

    [ObservableProperty]
    private ObservableCollection<IStreamItem> _streamOutputs = [];

    /// <summary>
    /// Working copy of the mappings; while editing, matrix clicks modify only this set until
    /// ApplyEdit sends it.
    /// </summary>
    [ObservableProperty]
    private ChannelMappingMultiSet _outputChannelMappings = [];

    [ObservableProperty]
    private bool _showPreviewFeatures;

    /// <summary>
    /// Clusters per channel group; with 20 clusters UpdateChannelGroups builds groups starting at 0
    /// and 8 of size 8, plus a remainder group of 4 starting at 16.
    /// </summary>
    public int SelectedChannelsGrouping { get; } = 8;

    public TalkersRoutingMatrixViewModel(IAudioClustersService audioClustersService, IDevicesService devicesService, IStreamConnectionsService connectionsService, IDynamicMappingsService mappingsService, ITorvimexDialogService dialogService, ILocalizationService localizationService, IDeviceSystemService deviceSystemService, INavigationService navigationService, IAppSettingsService settingsService, IDispatcherService dispatcherService, IMainAppStateService mainAppStateService)
    {
        _audioClustersService = audioClustersService;
        _connectionsService = connectionsService;
        _devicesService = devicesService;
        _dispatcherService = dispatcherService;
        _mappingsService = mappingsService;
        _deviceSystemService = deviceSystemService;
        _torvimexDialogService = dialogService;
        _localizationService = localizationService;
        _navigationService = navigationService;
        AppState = mainAppStateService;

        mainAppStateService.OnlineModeChange += MainAppStateService_OnlineModeChange;

        devicesService.DeviceCollectionChanged += DevicesService_DeviceCollectionChanged;
        // Service updates for the selected device are ignored while editing so unsaved local
        // changes are not overwritten; leaving edit mode reloads them anyway.
        mappingsService.OutputMappingsUpdated += (s, e) =>
        {
            if (SelectedDevice?.CoreDevice.EntityId == e.EntityId && !IsEditChecked)
            {
                UpdateOutputChannelMappings();
            }
        };

        // Leaving the routing tab abandons any edit in progress, releasing exclusive access and
        // discarding local changes.
        navigationService.TabChanged += (s, e) =>
        {
            if (e.FromTab is RoutingMainTabViewModel)
            {
                ExitEditMode();
            }
        };

        settingsService.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(settingsService.ShowPreviewFeatures))
            {
                ShowPreviewFeatures = settingsService.ShowPreviewFeatures;
            }
        };
        // Sets the backing field directly to take the initial setting without raising a change
        // notification from the constructor.
        _showPreviewFeatures = settingsService.ShowPreviewFeatures;
    }

    public bool ShowMainContent => SelectedDevice is not null;
    /// <summary>
    /// Edit controls depend on both a selected device and its support for dynamic output mappings.
    /// </summary>
    public bool IsMappingsEditSupported => SelectedDevice is not null && SelectedDevice.CoreDevice.DynamicOutputMappingSupported;

    public void NotifyViewModelInvisible()
    {
        ExitEditMode();
    }

    public void ProcessNavigation(NavigationRequest request)
    {
        if (request.TargetPlace == Model.Analytics.ApplicationPlace.TalkersRoutingMatrix)
        {
            var streamIndex = request.TargetTalkerStream.StreamIndex;
            // Matches the primary or the redundant index, so navigating to either index of a
            // redundant pair finds the same row; without a match nothing is expanded or scrolled.
            var stream = StreamOutputs.FirstOrDefault(s => s.Index == streamIndex || s.RedundantIndex == streamIndex);
            if (stream is null)
            {
                return;
            }

            stream.IsExpanded = true;
            if (!request.TargetTalkerChannel.HasValue)
            {
                ScrollRequest?.Invoke(this, new RoutingTabTalkerScrollRequest(stream, null, null));
                return;
            }
            
            var targetChannel = request.TargetTalkerChannel.Value;
            LogicalChannelGroup targetGroup;
            ChannelItem targetCluster;

            // The group is found by HasIndex and the cluster is looked up only inside that group;
            // if no group matches, both stay null and only the stream is targeted.
            targetGroup = ChannelGroups.FirstOrDefault(g =>
                g.HasIndex(targetChannel));
            targetCluster =
                targetGroup?.ChannelItems.FirstOrDefault(c => c.Index == request.TargetTalkerChannel);
            if (targetGroup is not null)
            {
                targetGroup.IsExpanded = true;
            }
 
            ScrollRequest?.Invoke(this, new RoutingTabTalkerScrollRequest(stream, targetGroup, targetCluster));
        }
    }

    private IStreamItem FindStreamForIndex(ushort searchedIndex)
    {
        return StreamOutputs.FirstOrDefault(s => s.Index == searchedIndex || s.RedundantIndex == searchedIndex);
    }

    [RelayCommand]
    private async Task RenameTalkerStream(object args)
    {
        if (args is NameChangedCommandArgs commandArgs &&
            commandArgs.DataContext is RoutingOutputStream stream)
        {
            try
            {
                // A null new name is sent as an empty string; a locked entity shows a dialog
                // instead of failing the command.
                await stream.ChangeName(commandArgs.NewName ?? string.Empty);
            }
            catch (Communication.Exceptions.EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(c => c.UseEntityLockedDialogTemplate().Build());
            }
        }
    }

    [RelayCommand]
    private async Task SetPresentationTime(object args)
    {
        if (args is SetPresentationTimeCommandArgs commandArgs)
        {
            // The warning only appears online when the stream has listener pairs; anything but a
            // true dialog result, such as cancel, aborts the change.
            if (AppState.IsOnlineMode && commandArgs.OutputStream.ListenerStreamPairs.Count > 0)
            {
                var viewModel = _torvimexDialogService.GetViewModelBuilder()
                    .SetTitleResourceKey("Routing_Talkers_StreamPresentationTime")
                    .SetContentResourceKey("Routing_SetPresentationTime_Warning")
                    .SetPrimaryButtonText(CommonDialogButtons.Ok)
                    .SetCancelButtonText(CommonDialogButtons.Cancel)
                    .Build();

                var result = await _torvimexDialogService.ShowDialog(viewModel);
                if (result is not bool b || !b)
                {
                    return;
                }
            }
            try
            {
                await commandArgs.OutputStream.SetPresentationTime(commandArgs.PresentationTime);
            }
            catch (Communication.Exceptions.CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(c => c.UseOperationFailedDialogTemplate(ex).Build());
            }
        }
    }

    [RelayCommand]
    private void ShowListener(object args)
    {
        // Accepts one pair or a collection of pairs, using the first pair of a collection; any
        // other argument, or an empty collection, does nothing.
        RoutingListenerStreamPair pair = null;
        if (args is RoutingListenerStreamPair p)
        {
            pair = p;
        }
        else if (args is IEnumerable<RoutingListenerStreamPair> pairs)
        {
            pair = pairs.FirstOrDefault();
        }
        if (pair is not null)
        {
            _navigationService.Navigate(NavigationRequest.RoutingTabShowListenerStream(Model.Analytics.ApplicationPlace.TalkersRoutingMatrix, pair.Listener.EntityId, pair.ListenerStream.Index));
        }
    }

    [RelayCommand]
    private async Task ChangeClusterName(object args)
    {
        if (args is NameChangedCommandArgs commandArgs &&
            commandArgs.DataContext is ChannelItem cluster)
        {
            try
            {
                await cluster.ChangeName(commandArgs.NewName ?? string.Empty);
            }
            catch (Communication.Exceptions.EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(c => c.UseEntityLockedDialogTemplate().Build());
            }
        }
    }

    [RelayCommand]
    private void ExpandCollapse(object args)
    {
        // When any stream or group is expanded the command collapses everything; only when all are
        // collapsed does it expand everything.
        var isExpandingAll = StreamOutputs.Any(s => s.IsExpanded) ||
                             ChannelGroups.Any(g => g.IsExpanded);

        foreach (var stream in StreamOutputs)
        {
            stream.IsExpanded = !isExpandingAll;
        }

        foreach (var channelGroup in ChannelGroups)
        {
            channelGroup.IsExpanded = !isExpandingAll;
        }

        // After a collapse-all, the stored states for the device are dropped as well, so
        // re-selecting it starts collapsed.
        if (isExpandingAll && SelectedDevice is not null)
        {
            _matrixStateContainer.ClearExpandStatesFor(SelectedDevice);
        }
    }

    [RelayCommand]
    private async Task ApplyEdit()
    {
        // Leaves edit mode before the send, so incoming mapping updates are no longer ignored
        // during the awaited call.
        IsEditChecked = false;

        var entityId = SelectedDevice.CoreDevice.EntityId;
        try
        {
            // Only communication failures are caught; in either case the mappings are then
            // reloaded, so the matrix shows what the service holds rather than the local edit.
            await _mappingsService.SetDynamicOutputMappings(entityId, OutputChannelMappings.Mappings[entityId]);
        }
        catch (Communication.Exceptions.CommunicationException ex)
        {
            await _torvimexDialogService.ShowDialog(c => c.UseOperationFailedDialogTemplate(ex).Build());
        }
        UpdateOutputChannelMappings();
    }

    [RelayCommand]
    private void CancelEdit()
    {
        ExitEditMode();
    }

    [RelayCommand]
    private void MatrixClicked(RoutingMatrixElementClickedCommandArgs args)
    {
        // An expand request only expands the clicked group and stream and changes no mapping.
        if (args.IsExpandRequest)
        {
            args.Group.IsExpanded = true;
            args.Stream.IsExpanded = true;
            return;
        }

        // Toggle rule: if any selected mapping is missing, only the missing ones are added and
        // present ones are kept; e.g. three selected with one missing adds that one. Only when all
        // are present are they all removed.
        var addRemove = args.SelectedMappings.Where(mapping => !OutputChannelMappings.HasMapping(mapping, out _));

        if (addRemove.Any())
        {
            foreach (var mapping in addRemove)
            {
                OutputChannelMappings.AddMapping(mapping);
                AssignMirroring(mapping);
            }
        }
        else
        {
            // Remove mappings only if all are present
                foreach (var mapping in args.SelectedMappings)
                {
                    // The stream channel's cluster link is cleared only if it still points at the
                    // removed cluster, leaving a link to another cluster intact.
                    OutputChannelMappings.RemoveMapping(mapping);
                    // The removed mapping's stream channel loses its link to the cluster.
                    var streamChannel = StreamOutputs.Select(s => s as RoutingOutputStream).FirstOrDefault(s => s?.Index == mapping.StreamIndex)?.StreamChannels.FirstOrDefault(s => s.Index == mapping.StreamChannel);
                    if (streamChannel is not null && streamChannel.ChannelItem?.Index == mapping.ClusterIndex)
                    {
                        streamChannel.ChannelItem = null;
                    }
                }
        }
    }

    /// <summary>
    /// Does nothing outside edit mode; otherwise releases exclusive access and discards local edits
    /// by reloading from the service.
    /// </summary>
    private void ExitEditMode()
    {
        if (IsEditChecked)
        {
            IsEditChecked = false;
            SelectedDevice?.CoreDevice.ReleaseExclusiveAccess();
            UpdateOutputChannelMappings();
        }
    }

    /// <summary>
    /// Clears every stream channel's cluster link first, so links from earlier mappings or a
    /// previous device do not remain.
    /// </summary>
    private void UpdateOutputChannelMappings()
    {
        foreach (var stream in StreamOutputs)
        {
            foreach (var channel in stream.StreamChannels)
            {
                channel.ChannelItem = null;
            }
        }
        if (SelectedDevice is null)
        {
            OutputChannelMappings = new ChannelMappingMultiSet();
            return;
        }

        // ToHashSet builds new sets per device, so local edits change this copy and not the
        // service's collections.
        var mappings = _mappingsService.OutputMappings.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.ToHashSet());
        OutputChannelMappings = new ChannelMappingMultiSet(mappings, [SelectedDevice]);
        // A device without an entry yields an empty set, leaving all links cleared.
        foreach (var mapping in OutputChannelMappings.Mappings.GetValueOrDefault(SelectedDevice.CoreDevice.EntityId, []))
        {
            AssignMirroring(mapping);
        }
    }

    private void AssignMirroring(ChannelMapping mapping)
    {
        // The cluster is found through the group whose inclusive StartIndex to EndIndex range
        // contains it; e.g. cluster 10 falls in the group spanning 8 to 15.
        var targetChannel = ChannelGroups.FirstOrDefault(g => g.StartIndex <= mapping.ClusterIndex && g.EndIndex >= mapping.ClusterIndex)?.ChannelItems.FirstOrDefault(c => c.Index == mapping.ClusterIndex);

        var targetStream  = StreamOutputs.Select(s => s as RoutingOutputStream).FirstOrDefault(s => s?.Index == mapping.StreamIndex)?.StreamChannels.FirstOrDefault(s => s.Index == mapping.StreamChannel);
        // Only RoutingOutputStream rows are searched; if the cluster or stream channel is not
        // found, no link is set.
        if (targetChannel is not null && targetStream is not null)
        {
            targetStream.ChannelItem = targetChannel;
        }
    }

    private void UpdateChannelGroups()
    {
        if (SelectedDevice is null)
        {
            ChannelGroups = Array.Empty<LogicalChannelGroup>();
            return;
        }

        // Saved states are read before the groups are recreated so each new group starts with its
        // previous expand state.
        var expandStates = _matrixStateContainer.GetExpandStatesFor(SelectedDevice);

        var numChannels = SelectedDevice.CoreDevice.OutputClusters.Count;
        // Integer division gives the count of full groups and the modulo the size of one trailing
        // partial group.
        var groupsCount = numChannels / SelectedChannelsGrouping;
        var groupSizeRemainder = numChannels % SelectedChannelsGrouping;

        var allStandardGroups = new List<LogicalChannelGroup>();
        for (var i = 0; i < groupsCount; i++)
        {
            allStandardGroups.Add(new LogicalChannelGroup(_audioClustersService, [SelectedDevice], i * SelectedChannelsGrouping, SelectedChannelsGrouping, SelectedChannelsGrouping, isOutput: true)
            {
                IsExpanded = expandStates.IsChannelGroupExpanded(i * SelectedChannelsGrouping)
            });
        }
        if (groupSizeRemainder > 0)
        {
            allStandardGroups.Add(new LogicalChannelGroup(_audioClustersService, [SelectedDevice], groupsCount * SelectedChannelsGrouping, groupSizeRemainder, SelectedChannelsGrouping, isOutput: true)
            {
                IsExpanded = expandStates.IsChannelGroupExpanded(groupsCount * SelectedChannelsGrouping)
            });
        }

        ChannelGroups = allStandardGroups;

        // Registers the new groups so later expand changes are recorded for this device.
        _matrixStateContainer.ObserveChannelGroupExpandState(SelectedDevice, allStandardGroups);
    }

    private void UpdateStreamOutputs()
    {
        // Old rows are disposed before being replaced, including when no device is selected.
        foreach (var stream in StreamOutputs)
        {
            stream.Dispose();
        }

        if (SelectedDevice is null)
        {
            StreamOutputs = [];
            return;
        }
        var expandStates = _matrixStateContainer.GetExpandStatesFor(SelectedDevice);

        // One row per bindable output stream, with its expand state restored by stream index.
        var localOutputStreams = SelectedDevice.BindableOutputAudioStreams.Select(stream =>
            new RoutingOutputStream(stream, _dispatcherService, _connectionsService, _devicesService,
                _deviceSystemService, _localizationService)
            {
                IsExpanded = expandStates.IsStreamExpanded(stream.Index),
            }).ToList();
        // The collection is filled before assignment so the view gets a single property change for
        // the whole list.
        ObservableCollection<IStreamItem> collection = [];

        foreach (var stream in localOutputStreams)
        {
            collection.Add(stream);
        }
        StreamOutputs = collection;

        _matrixStateContainer.ObserveStreamsExpandState(SelectedDevice, localOutputStreams);
    }

    private void DevicesService_DeviceCollectionChanged(object sender, DeviceCollectionChangedEventArgs e)
    {
        // Device removal is handled on the UI thread, where the state container is otherwise used.
        _dispatcherService.EnqueueOnUiThread(() =>
        {
            _matrixStateContainer.NotifyDevicesRemoved(e.RemovedDevices);
        });
    }

    private void MainAppStateService_OnlineModeChange(object sender, AppModeChangingEventArgs e)
    {
        // Stored expand states are discarded only while the mode is changing.
        if (e.IsChanging)
        {
            _matrixStateContainer.Reset();
        }
    }

    /// <summary>
    /// Runs before the field changes, so ExitEditMode releases access on and reloads for the old
    /// device.
    /// </summary>
    partial void OnSelectedDeviceChanging(ObservableDevice value)
    {
        ExitEditMode();
    }

    /// <summary>
    /// Groups and stream rows must exist before UpdateOutputChannelMappings, because it mirrors
    /// mappings onto them.
    /// </summary>
    partial void OnSelectedDeviceChanged(ObservableDevice value)
    {
        UpdateChannelGroups();
        UpdateStreamOutputs();
        UpdateOutputChannelMappings();
        OnPropertyChanged(nameof(ShowMainContent));
    }

    /// <summary>
    /// Only turning edit mode on requests access; release happens in ExitEditMode.
    /// </summary>
    partial void OnIsEditCheckedChanged(bool value)
    {
        if (SelectedDevice is not null && value)
        {
            SelectedDevice.CoreDevice.RequestExclusiveAccess();
        }
    }
}
