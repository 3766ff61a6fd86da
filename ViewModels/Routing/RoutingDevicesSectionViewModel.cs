/*
 * Keeps lists of online Calvetro talkers and listeners as ObservableDevice wrappers, updates them
 * from device-service change events on the UI thread, and ties the listener multi-selection to
 * named selection groups stored in app settings. Selection flows both ways: a change to
 * SelectedListeners picks the matching group, and picking a group selects its online members. Both
 * directions run through TryInvokeSelectionGroupAction, whose flag stops one direction from
 * retriggering the other. _requestedSelectedListeners keeps the keys the user asked for, offline
 * ones included, so devices that come back online are selected again. Group edits and sorting
 * choices are written back to settings when they change.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Communication.Exceptions;
using Model;
using Model.Analytics;
using Model.Controller;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Navigation;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Settings;
using ViewModels.Utils;

namespace ViewModels.Routing
{
    public partial class RoutingDevicesSectionViewModel : ObservableObject, IRoutingDevicesSectionViewModel, IRoutingDevicesSectionViewModelTestHelper
    {
        private readonly ITorvimexDialogService _torvimexDialogService;
        private readonly IDispatcherService _dispatcherService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IAppSettingsService _settingsService;
        private readonly ObservableCollection<ObservableDevice> _talkers;
        private readonly ObservableCollection<ObservableDevice> _listeners;
        private readonly ObservableCollection<ObservableDevice> _selectedListeners = new();
        private readonly ObservableCollection<DevicesSelectionGroup> _selectionGroups;
        /// <summary>
        /// Set while a selection-group action runs. Property and collection handlers raised inside
        /// the action call back into TryInvokeSelectionGroupAction, and this flag turns those
        /// nested calls into no-ops.
        /// </summary>
        private bool _isInSelectionGroupAction = false;
        /// <summary>
        /// The listener keys last asked for, by a group or by manual selection. It may hold keys of
        /// devices missing from Listeners, so ApplyRequestedSelectedDevices can select them once
        /// they appear.
        /// </summary>
        private IImmutableSet<DeviceUniqueKey> _requestedSelectedListeners = ImmutableHashSet<DeviceUniqueKey>.Empty;

        [ObservableProperty]
        private bool _showTalkers = false;

        [ObservableProperty]
        private ObservableDevice? _selectedTalker;

        /// <summary>
        /// Null means no group matches the current listener selection; setting it runs
        /// OnSelectedSelectionGroupChanged, which selects that group's online members.
        /// </summary>
        [ObservableProperty]
        private DevicesSelectionGroup? _selectedSelectionGroup = default!;

        [ObservableProperty] 
        private bool _isAddSelectionGroupFlyoutOpen = false;

        [ObservableProperty] 
        private bool _isRemoveSelectionGroupFlyoutOpen = false;

        /// <summary>
        /// Recomputed after each selection-group action: true only when more than one listener is
        /// selected and no group is selected.
        /// </summary>
        [ObservableProperty]
        private bool _canAddNewGroup = false;

        [ObservableProperty]
        private int _listenersCount = 0;

        [ObservableProperty] 
        private int _talkersCount = 0;

        [ObservableProperty] 
        private bool _isFilterOpen = false;
        
        [ObservableProperty]
        private string _newSelectionGroupName = string.Empty;

        [ObservableProperty] string? _nameFilter;
        [ObservableProperty] string? _vendorTypeFilter;
        
        /// <summary>
        /// Sort column of the routing data table, clamped to 0.._maxDataTableColumnIndex when
        /// loaded and saved to settings on each change.
        /// </summary>
        [ObservableProperty]
        private int _sortingIndex = 0;
        
        [ObservableProperty]
        private ListSortDirection _sortingDirection = ListSortDirection.Ascending;
        
        /// <summary>
        /// Highest valid sort column; a stored index of 5 is clamped to 1, and -2 to 0.
        /// </summary>
        private static readonly int _maxDataTableColumnIndex = 1;
        
        public ObservableCollection<ObservableDevice> Talkers => _talkers;
        public ObservableCollection<ObservableDevice> Listeners => _listeners;
        public ObservableCollection<ObservableDevice> SelectedListeners => _selectedListeners;
        public ObservableCollection<DevicesSelectionGroup> SelectionGroups => _selectionGroups;
        public IMainAppStateService AppState { get; }
        
        public RoutingDevicesSectionViewModel(
            IDevicesService devicesService,
            ITorvimexDialogService torvimexDialogService,
            IDispatcherService dispatcherService,
            IAnalyticsService analyticsService,
            IMainAppStateService mainAppStateService,
            IAppSettingsService settingsService)
        {
            _torvimexDialogService = torvimexDialogService;
            _dispatcherService = dispatcherService;
            _analyticsService = analyticsService;
            AppState = mainAppStateService;
            _settingsService = settingsService;
            // Only online Calvetro devices of the current system are listed. Later updates apply the
            // same Calvetro filter in AddDevice.
            _listeners = new ObservableCollection<ObservableDevice>(devicesService.GetDevices(DevicesFilter.OnlineForCurrentSystem with
                { ExceptNonCalvetro = true, IsListener = true }).Select(d => new ObservableDevice(d)));
            // Counts are set after both lists are built, since they are only refreshed in the
            // device-change handler afterwards.
            _talkers = new ObservableCollection<ObservableDevice>(devicesService.GetDevices(DevicesFilter.OnlineForCurrentSystem with
                { ExceptNonCalvetro = true, IsTalker = true }).Select(d => new ObservableDevice(d)));
            ListenersCount = _listeners.Count;
            TalkersCount = _talkers.Count;
            devicesService.FilteredDeviceCollectionChanged += DevicesService_FilteredDeviceCollectionChanged;
            // Groups are listed in natural name order, the same order
            // InsertNewSelectionGroupOrdered keeps for new groups.
            _selectionGroups = new ObservableCollection<DevicesSelectionGroup>(
                settingsService.SelectionGroupsSettings.Groups
                    .OrderBy(g => g.Name, NaturalSortComparer.Instance)
                    .Select(g => new DevicesSelectionGroup(g.Name, g.SelectedDevices)));
            // Subscribed after the groups exist, because the handler reads SelectionGroups to find
            // a matching group.
            _selectedListeners.CollectionChanged += SelectedListeners_CollectionChanged;
            // The generated setters only call the change hooks when the value differs; a stored
            // index of 1 fires OnSortingIndexChanged and saves the setting while direction is
            // still the default, then the direction line saves again.
            SetupDataTableSorting();
            // Gives every loaded group a MissingDevicesCount against the initial listener list.
            InvalidateSelectionGroupsMissingDevices();
        }

        private void DevicesService_FilteredDeviceCollectionChanged(object? sender, DeviceCollectionChangedEventArgs e)
        {
            // Queued onto the UI thread because it changes collections and properties the view
            // observes.
            _dispatcherService.EnqueueOnUiThread(() =>
            {
                // Removals run before additions, so a device reported in both lists ends up
                // present.
                foreach (var device in e.RemovedDevices)
                {
                    RemoveDevice(device);
                }

                foreach (var device in e.AddedDevices)
                {
                    AddDevice(device);
                }
                
                ListenersCount = Listeners.Count;
                TalkersCount = Talkers.Count;
                // Reapplies the requested keys under the guard, so listeners that came online are
                // reselected and the selection change does not overwrite
                // _requestedSelectedListeners.
                AlignSelectedListenersToRequestedSelectedListeners();
                InvalidateSelectionGroupsMissingDevices();
            });
        }

        public void ProcessNavigation(NavigationRequest request)
        {
            // Target places other than the two device pages are ignored.
            switch (request.TargetPlace)
            {
                case ApplicationPlace.DeviceTalkersPage:
                    ShowTalkerFromNavigationRequest(request);
                    break;
                case ApplicationPlace.DeviceListenersPage:
                    ShowListenerFromNavigationRequest(request);
                    break;
            }
        }
        
        private void SelectedListeners_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Runs for every change, including ones made by the view; during a guarded action the
            // call does nothing.
            AlignSelectionGroupToSelectedListeners();
        }

        private static bool IsDeviceCalvetroTalker(IDevice device)
        {
            // Any compliance value other than NonCalvetro counts as Calvetro.
            return device.CalvetroCompliance != CalvetroCompliance.NonCalvetro && device.IsTalker;
        }

        private static bool IsDeviceCalvetroListener(IDevice device)
        {
            return device.CalvetroCompliance != CalvetroCompliance.NonCalvetro && device.IsListener;
        }

        /// <summary>
        /// A device that is both a Calvetro talker and a listener goes into both lists as separate
        /// wrapper instances.
        /// </summary>
        private void AddDevice(IDevice device)
        {
            var observableDevice = new ObservableDevice(device);
            
            if (IsDeviceCalvetroTalker(device))
            {
                Talkers.Add(observableDevice);
            }

            if (IsDeviceCalvetroListener(device))
            {
                Listeners.Add(observableDevice);
            }
        }

        /// <summary>
        /// Removal relies on ObservableDevice equality, because the instance created here is new
        /// and not the one that was stored. The Calvetro check is skipped, since non-Calvetro devices
        /// were never added.
        /// </summary>
        private void RemoveDevice(IDevice device)
        {
            var observableDevice = new ObservableDevice(device);
            
            if (device.IsTalker)
            {
                Talkers.Remove(observableDevice);
            }
            
            if (device.IsListener)
            {
                Listeners.Remove(observableDevice);
            }
        }

        [RelayCommand]
        private async Task Identify(ObservableDevice? device)
        {
            // A null device returns before the analytics report.
            var mainManager = device;
            if (mainManager == null) return;

            // Lock and communication failures are shown in a dialog and still reach the report
            // below; any other exception propagates and skips it.
            try
            {
                await mainManager.CoreDevice.Identify();
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(od => od
                    .UseEntityLockedDialogTemplate()
                    .Build());
            }
            catch (CommunicationException e)
            {
                await _torvimexDialogService.ShowDialog(od => od
                    .UseOperationFailedDialogTemplate(e, false)
                    .Build());
            }
            _analyticsService.ReportIdentify(ApplicationPlace.RoutingPage, 1);
        }

        [RelayCommand]
        private void AddSelectionGroup()
        {
            // A blank name is ignored by AddSelectionGroupCore, but the flyout still closes and
            // the text is cleared.
            AddSelectionGroupCore(NewSelectionGroupName);
            IsAddSelectionGroupFlyoutOpen = false;
            NewSelectionGroupName = string.Empty;
        }

        [RelayCommand]
        private void RemoveSelectedSelectionGroup()
        {
            // With no group selected nothing happens and the flyout stays open.
            if (SelectedSelectionGroup == null) return;
            RemoveSelectionGroup(SelectedSelectionGroup);
            IsRemoveSelectionGroupFlyoutOpen = false;
        }

        [RelayCommand]
        private void ToggleIsFilterOpenHotKey()
        {
            IsFilterOpen = !IsFilterOpen;
        }
        
        private void ShowListenerFromNavigationRequest(NavigationRequest request)
        {
            // Switching to listeners may already select the current talker through
            // OnShowTalkersChanged; the Clear drops it so only the target remains, and the
            // selection stays empty when no listener matches.
            ShowTalkers = false;
            SelectedListeners.Clear();
            var targetListener = Listeners.FirstOrDefault(l => l.CoreDevice.EntityId == request.TargetListenerStream?.EntityId);
            if (targetListener != null)
            {
                SelectedListeners.Add(targetListener);
            }
        }
        
        private void ShowTalkerFromNavigationRequest(NavigationRequest request)
        {
            // Switching to talkers may pick a talker from the selected listeners, which is then
            // replaced by the target, or by null when none matches.
            ShowTalkers = true;
            var targetTalker = Talkers.FirstOrDefault(l => l.CoreDevice.EntityId == request.TargetTalkerStream?.EntityId);
            SelectedTalker = targetTalker;
        }
        
        private void SetupDataTableSorting()
        {
            var sortingSetting = _settingsService.GetRoutingTabSortingSetting();
            SortingIndex = Math.Clamp(sortingSetting?.Index ?? 0,0, _maxDataTableColumnIndex);
            SortingDirection = sortingSetting?.Direction ?? ListSortDirection.Ascending;
        }
        
        /// <summary>
        /// Runs the action only when no other one is in progress; nested calls are dropped, not
        /// queued. CanAddNewGroup is refreshed after the outer action ends.
        /// </summary>
        private void TryInvokeSelectionGroupAction(Action action)
        {
            if (!_isInSelectionGroupAction)
            {
                _isInSelectionGroupAction = true;
                action.Invoke();
                _isInSelectionGroupAction = false;
                CanAddNewGroup = SelectedListeners.Count > 1 && SelectedSelectionGroup == null;
            }
        }

        /// <summary>
        /// Decides whether a listener selection change is a real user change. With group {A,B,C}, C
        /// offline and A,B selected, C is the only key to remove and is not in Listeners, so the
        /// request and group stay. If B is then deselected, B is online, so the request becomes {A}
        /// and the group is matched again.
        /// </summary>
        private void AlignSelectionGroupToSelectedListeners()
        {
            TryInvokeSelectionGroupAction(() =>
            {
                var selectedKeys = ImmutableHashSet.Create(SelectedListeners.Select(d => d.DeviceUniqueKey).ToArray());
                
                if (selectedKeys.Count > 0 && selectedKeys.IsSubsetOf(_requestedSelectedListeners))
                {
                    // The whole requested set is still selected, so nothing needs to change.
                    if (selectedKeys.Count == _requestedSelectedListeners.Count)
                    {
                        return;
                    }

                    var keysToRemove = _requestedSelectedListeners.Except(selectedKeys);
                    
                    if (keysToRemove.Count > 0)
                    {
                        var anyToRemove = Listeners.IntersectBy(keysToRemove, l => l.DeviceUniqueKey).Any();

                        if (!anyToRemove)
                        {
                            return;
                        }
                    }
                }

                // Reached for an empty selection, keys outside the request, or a deselected online
                // listener. Setting the group here does not reselect listeners, because its change
                // hook is blocked by the guard.
                _requestedSelectedListeners = selectedKeys;
                SelectedSelectionGroup = SelectionGroups.FirstOrDefault(g => g.Matches(selectedKeys));
            });
        }

        /// <summary>
        /// Replaces the request with the group's full key set, offline devices included, or with an
        /// empty set for null, and selects the online ones.
        /// </summary>
        private void AlignSelectedListenersToSelectionGroup(DevicesSelectionGroup? selectionGroup)
        {
            TryInvokeSelectionGroupAction(() =>
            {
                // The analytics report below gives the group size and how many of its members are
                // not selected.
                _requestedSelectedListeners = selectionGroup?.SelectedDevices ?? ImmutableHashSet<DeviceUniqueKey>.Empty;
                ApplyRequestedSelectedDevices();
                
                if (selectionGroup != null)
                {
                    // the selected count of devices may not match the total count of the group
                    // since not all devices may be online at the moment
                    _analyticsService.ReportSelectionGroupSelected(
                        selectionGroup.Size,
                        selectionGroup.Size - SelectedListeners.Count);
                }
            });
        }

        private void AlignSelectedListenersToRequestedSelectedListeners()
        {
            TryInvokeSelectionGroupAction(() =>
            {
                ApplyRequestedSelectedDevices();
            }); 
        }
        
        /// <summary>
        /// The group takes _requestedSelectedListeners, not SelectedListeners, so requested offline
        /// devices are kept. Names blank after trimming are ignored. Selecting the new group inside
        /// the guard leaves the listeners as they are, and CanAddNewGroup becomes false afterwards.
        /// </summary>
        private void AddSelectionGroupCore(string newGroupName)
        {
            TryInvokeSelectionGroupAction(() =>
            {
                var trimmedName = newGroupName.Trim();
                if (string.IsNullOrEmpty(trimmedName)) return;
                var newGroup = new DevicesSelectionGroup(trimmedName, _requestedSelectedListeners);
                InsertNewSelectionGroupOrdered(newGroup);
                SelectedSelectionGroup = newGroup;
                SaveSelectionGroups();
                _analyticsService.ReportSelectionGroupCreated(newGroup.Size);
            });
        }

        /// <summary>
        /// Clearing the selected group first, under the guard, keeps the current listener
        /// selection; afterwards CanAddNewGroup may turn true again.
        /// </summary>
        private void RemoveSelectionGroup(DevicesSelectionGroup group)
        {
            TryInvokeSelectionGroupAction(() =>
            {
                if (group == SelectedSelectionGroup)
                {
                    SelectedSelectionGroup = null;
                }
                SelectionGroups.Remove(group);
                SaveSelectionGroups();
                _analyticsService.ReportSelectionGroupDeleted(group.Size);
            });
        }

        /// <summary>
        /// An empty request clears the selection; otherwise the selection is drawn from Listeners
        /// in list order, so offline keys add nothing.
        /// </summary>
        private void ApplyRequestedSelectedDevices()
        {
            if (_requestedSelectedListeners.Count > 0)
            {
                var devicesToSelect = Listeners.IntersectBy(_requestedSelectedListeners, l => l.DeviceUniqueKey);
                SelectedListeners.UpdateWith(devicesToSelect);
            }
            else
            {
                SelectedListeners.Clear();
            }
        }

        /// <summary>
        /// Sets each group's count of keys not among current listeners; group {A,B,C} with
        /// listeners A and C gets 1.
        /// </summary>
        private void InvalidateSelectionGroupsMissingDevices()
        {
            if (SelectionGroups.Count == 0) return;

            HashSet<DeviceUniqueKey> deviceKeys = new HashSet<DeviceUniqueKey>();
            
            foreach (var deviceKey in Listeners.Select(d => d.DeviceUniqueKey))
            {
                deviceKeys.Add(deviceKey);
            }

            foreach (var selectionGroup in SelectionGroups)
            {
                selectionGroup.MissingDevicesCount = selectionGroup.SelectedDevices.Except(deviceKeys).Count();
            }
        }

        private void InsertNewSelectionGroupOrdered(DevicesSelectionGroup group)
        {
            if (SelectionGroups.Count == 0)
            {
                SelectionGroups.Add(group);
                return;
            }

            // Scans for the first group whose name does not sort after the new one; a new name
            // equal to an existing one goes before it.
            var idx = 0;
            while (idx < SelectionGroups.Count && NaturalSortComparer.Compare(group.Name, SelectionGroups[idx].Name) > 0)
            {
                idx++;
            }
            SelectionGroups.Insert(idx, group);
        }

        private void SaveSelectionGroups()
        {
            // Replaces the stored settings with the whole list in displayed order on every add or
            // remove.
            _settingsService.SelectionGroupsSettings = new SelectionGroupsSettings
            {
                Groups =
                [
                    .. SelectionGroups.Select(g => new SelectionGroupSettingItem(g.Name, g.SelectedDevices))
                ]
            };
        }

        void IRoutingDevicesSectionViewModelTestHelper.ReloadSelectionGroupsFromSettings()
        {
            // Clearing a selected group first runs the group hook, which empties the request and
            // the selection; the groups are then rebuilt in the constructor's order.
            SelectedSelectionGroup = null;
            SelectedListeners.Clear();
            SelectedTalker = null;
            SelectionGroups.Clear();
            SelectionGroups.AddRange(_settingsService.SelectionGroupsSettings.Groups
                .OrderBy(g => g.Name, NaturalSortComparer.Instance)
                .Select(g => new DevicesSelectionGroup(g.Name, g.SelectedDevices)));
        }

        /// <summary>
        /// Contains relies on ObservableDevice equality, so a device that is both talker and
        /// listener is found in the other list as a separate wrapper.
        /// </summary>
        partial void OnShowTalkersChanged(bool value)
        {
            if (value)
            {
                SelectedTalker = SelectedListeners.FirstOrDefault(l => Talkers.Contains(l));
            }
            else
            {
                // Clearing runs the selection handler, which empties the request and group; adding
                // the talker then makes it the new request.
                SelectedListeners.Clear();
                if (SelectedTalker != null && Listeners.Contains(SelectedTalker))
                {
                    SelectedListeners.Add(SelectedTalker);
                }
            }
        }
        
        partial void OnSelectedSelectionGroupChanged(DevicesSelectionGroup? value)
        {
            AlignSelectedListenersToSelectionGroup(value);
        }
        
        partial void OnSortingIndexChanged(int value)
        {
            // Each change saves both current values, so the stored pair stays consistent.
            _settingsService.SetRoutingTabSortingSetting(new SortColumnOption(SortingIndex, SortingDirection));
        }

        partial void OnSortingDirectionChanged(ListSortDirection value)
        {
            _settingsService.SetRoutingTabSortingSetting(new SortColumnOption(SortingIndex, SortingDirection));
        }
    }
}
