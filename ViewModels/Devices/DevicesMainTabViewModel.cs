/*
 * Backs the devices tab. It mirrors the device service's filtered collection into Devices as
 * DevicesTabObservableDevice wrappers on the UI thread, and after each batch it recomputes the
 * clock-domain labels, the offered sampling rates, the non-compliance flag and the firmware
 * warnings. User actions arrive as relay commands that act on the clicked device or on the whole
 * SelectedItems set, ask for confirmation through dialogs, and show lock and communication
 * exceptions as error dialogs. Table sort order and column widths are restored from app settings
 * at construction and written back through the generated property-change hooks. The sampling-rate
 * service's change event sets both CurrentSamplingRate and SelectedSamplingRate, while the rate
 * command only sets SelectedSamplingRate provisionally.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Communication.Exceptions;
using Model;
using Model.Analytics;
using Model.Controller;
using Model.MessageCenter;
using Model.OnlineMode;
using Model.SamplingRate;
using Model.SystemId;
using NLog;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ViewModels.CommandArgs;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Teaching;

namespace ViewModels.Devices
{
    public partial class DevicesMainTabViewModel : ObservableObject, IDevicesMainTabViewModel, IAppTab
    {
        public string TabName { get; }

        [ObservableProperty]
        private bool _isTabSelectable = true;

        /// <summary>
        /// Wrappers for the devices in the service's filtered collection. Only the handler in
        /// SetupDevicesList changes it, on the UI thread, and that handler disposes each wrapper it
        /// removes.
        /// </summary>
        public ObservableCollection<DevicesTabObservableDevice> Devices { get; } = [];

        /// <summary>
        /// Current selection. Its change handler keeps SelectedItemsCount and
        /// CanFirmwareUpdateSelected current, and several commands act on the whole set rather than
        /// on the clicked row.
        /// </summary>
        public ObservableCollection<DevicesTabObservableDevice> SelectedItems { get; } = [];

        [ObservableProperty]
        private bool _canChangeConfiguration = true;

        /// <summary>
        /// Maps a clock domain name to its label: an empty label when there is only one named
        /// domain, otherwise A, B, and so on in name order. Rebuilt by UpdateClockDomainsMap.
        /// </summary>
        [ObservableProperty]
        private Dictionary<string, string> _clockDomainsMap = [];
        private readonly IDevicesService _devicesService;
        private readonly IControllerService _controllerService;
        private readonly IMainAppStateService _mainAppStateService;
        private readonly IDispatcherService _dispatcherService;
        private readonly ITorvimexDialogService _torvimexDialogService;
        private readonly ISamplingRateService _samplingRateService;
        private readonly ILocalizationService _localizationService;
        private readonly IGenericDialogService<IEntityModelPickerDialogViewModel> _entityModelPickerDialogService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IAppSettingsService _appSettingsService;
        private readonly IDeviceSystemService _deviceSystemService;
        private readonly IFilePickerDialogService _filePickerDialogService;
        private readonly ITeachingTipsService _teachingTipsService;
        private readonly IFirmwareUpgradeDialogService _firmwareUpgradeDialogService;
        /// <summary>
        /// Ascending list of the rates offered to the user. It is built once in SetupSamplingRates
        /// and afterwards only grows by sorted insertion or loses Freq.Empty.
        /// </summary>
        private ObservableCollection<Freq> _availableSamplingRates;
        /// <summary>
        /// Localization key that is resolved once into TabName.
        /// </summary>
        private static readonly string _tabNameKey = "MainTabItem_Devices";

        public DevicesMainTabViewModel(
            IDevicesService devicesService,
            IControllerService controllerService,
            IMainAppStateService mainAppStateService,
            IDispatcherService dispatcherService,
            ITorvimexDialogService torvimexDialogService,
            IMessageCenterService messageCenterService,
            ISamplingRateService samplingRateService,
            ILocalizationService localizationService,
            IGenericDialogService<IEntityModelPickerDialogViewModel> devicePickerDialogService,
            IFilePickerDialogService filePickerDialogService,
            ITeachingTipsService teachingTipsService,
            IFirmwareUpgradeDialogService firmwareUpgradeDialogService,
            IAnalyticsService analyticsService,
            IAppSettingsService appSettingsService,
            IDeviceSystemService deviceSystemService,
            ITeachingTipAddDevicesViewModel teachingTipAddDevicesViewModel)
        {
            this.TabName = localizationService.RetrieveLocalizedRawString(_tabNameKey);
            this.AddDevicesTeachingTipVM = teachingTipAddDevicesViewModel;
            _devicesService = devicesService;
            _controllerService = controllerService;
            _mainAppStateService = mainAppStateService;
            _dispatcherService = dispatcherService;
            _torvimexDialogService = torvimexDialogService;
            _samplingRateService = samplingRateService;
            // Backing fields are set directly, so no change notifications fire. They must hold the
            // general rate before SetupSamplingRates reads SelectedSamplingRate.
            _currentSamplingRate = _samplingRateService.GeneralSamplingRate;
            _selectedSamplingRate = _samplingRateService.GeneralSamplingRate;
            _localizationService = localizationService;
            _entityModelPickerDialogService = devicePickerDialogService;
            _analyticsService = analyticsService;
            _appSettingsService = appSettingsService;
            _deviceSystemService = deviceSystemService;
            _filePickerDialogService = filePickerDialogService;
            _teachingTipsService = teachingTipsService;
            _firmwareUpgradeDialogService = firmwareUpgradeDialogService;
            // Only clock-domain changes are acted on; see OnDeviceUpdated.
            _devicesService.DeviceUpdated += OnDeviceUpdated;
            _showPreviewFeatures = appSettingsService.ShowPreviewFeatures;
            // Keeps ShowPreviewFeatures in step with the settings service. Changes to other
            // settings are ignored.
            appSettingsService.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(IAppSettingsService.ShowPreviewFeatures))
                {
                    ShowPreviewFeatures = appSettingsService.ShowPreviewFeatures;
                }
            };
            // SetupSamplingRates depends on the sampling-rate fields assigned above, so it must
            // stay after them.
            this.SetupSystemId();
            this.SetupDataTable();
            this.SetupOnlineMode();
            this.SetupSamplingRates();
            this.SetupDevicesList();
            this.SetupTeachingTips();
            // Subscribed last, so SelectedItemsCount stays 0 and CanFirmwareUpdateSelected stays
            // false until the first selection change.
            SelectedItems.CollectionChanged += SelectedItemsCollectionChanged;
        }

        public IMainAppStateService AppState => _mainAppStateService;

        public ITeachingTipAddDevicesViewModel AddDevicesTeachingTipVM { get; }

        [ObservableProperty]
        private bool _isTabSelected;

        [ObservableProperty]
        private bool _showPreviewFeatures;

        [ObservableProperty]
        private int _selectedItemsCount;

        [ObservableProperty]
        private bool _isAllDevicesSystemSelected;

        [ObservableProperty]
        private Freq _selectedSamplingRate;

        [ObservableProperty]
        private Freq _currentSamplingRate;

        [ObservableProperty]
        private bool _isAnyDeviceNotCompliant;

        [ObservableProperty]
        private bool _isAddDevicesInOfflineModeTeachingTipShown;

        [ObservableProperty]
        private bool _isOnlineMode;

        /// <summary>
        /// Read-only from outside. Its contents change only through InsertAvailableSamplingRate and
        /// the Freq.Empty removal in the rate-changed handler.
        /// </summary>
        public ObservableCollection<Freq> AvailableSamplingRates
        {
            get => _availableSamplingRates;
        }

        /// <summary>
        /// Stays null when no width setting was saved.
        /// </summary>
        [ObservableProperty]
        private List<double> _columnsWidth;

        [ObservableProperty]
        private ListSortDirection _sortingDirection;

        [ObservableProperty]
        // Downgrading to Int32 from Int64 since casting while building the table causes error.
        private int _sortingIndex;

        [ObservableProperty]
        private string _nameFilter;

        [ObservableProperty]
        private string _vendorAndTypeFilter;

        [ObservableProperty]
        private string _firmwareFilter;

        [ObservableProperty]
        private string _systemFilter;

        [ObservableProperty]
        private bool _canFirmwareUpdateSelected;

        /// <summary>
        /// Orders devices with CalvetroCompliance InOperable apart from the rest and leaves every
        /// other pair to the table's own comparison (baseResult, or 0 when that is null). If only
        /// the left device is InOperable, the result is +1 when ascending and -1 when descending;
        /// if only the right one is, the signs swap.
        /// </summary>
        public Func<object, object, int, ListSortDirection, int?, int> SortingDelegate { get; } = (left, right, i, direction, baseResult) =>
        {
            int directionModifier = direction == ListSortDirection.Ascending ? 1 : -1;

            // Items that are not ObservableDevice keep the table's own order.
            if (left is not ObservableDevice leftDevice ||
                right is not ObservableDevice rightDevice)
            {
                return baseResult ?? default;
            }

            // Equal compliance, whether both devices are InOperable or neither is, defers to the
            // table's comparison, so InOperable devices still sort among themselves by the chosen
            // column.
            if (leftDevice.CalvetroCompliance == rightDevice.CalvetroCompliance)
                return baseResult ?? default;

            if (leftDevice.CalvetroCompliance == CalvetroCompliance.InOperable)
                return directionModifier;

            if (rightDevice.CalvetroCompliance == CalvetroCompliance.InOperable)
                return directionModifier * -1;

            // Reached when the compliance values differ but neither is InOperable, so other
            // compliance values are not separated from one another.
            return baseResult ?? default;
        };

        /// <summary>
        /// Widths are stored only while online and only for a non-null list. The collection
        /// expression copies the values, so later changes to this list do not reach the stored
        /// option.
        /// </summary>
        partial void OnColumnsWidthChanged(List<double> value)
        {
            if (value != null && AppState.IsOnlineMode)
            {
                _appSettingsService.SetDevicesTabColumnsWidthSetting(new ColumnsWidthOption([.. value]));
            }
        }

        partial void OnSortingDirectionChanged(ListSortDirection value)
        {
            SaveTableSortSettings();
        }

        partial void OnSortingIndexChanged(int value)
        {
            SaveTableSortSettings();
        }

        /// <summary>
        /// Both sort hooks store the index and the direction together, so a change to either one
        /// rewrites the whole setting.
        /// </summary>
        private void SaveTableSortSettings()
        {
            _appSettingsService.SetDevicesTabSortingSetting(new(SortingIndex, SortingDirection));
        }

        /// <summary>
        /// Treats two devices as having the same configurations when vendor and type match ignoring
        /// case and both list the same number of configurations; the configurations themselves are
        /// not compared. A null otherDevice always gives false, because the count is then compared
        /// with a null int?.
        /// </summary>
        public static bool HaveDevicesSameConfigurations(DevicesTabObservableDevice device, DevicesTabObservableDevice? otherDevice)
        {
            return string.Equals(device.Vendor, otherDevice?.Vendor, StringComparison.InvariantCultureIgnoreCase)
            && string.Equals(device.Type, otherDevice?.Type, StringComparison.InvariantCultureIgnoreCase)
            && device.Configurations.Count == otherDevice?.Configurations.Count;
        }

        /// <summary>
        /// A null SelectedSystem means no system filter, which is reported as all devices selected.
        /// The flag is recomputed on every selection change.
        /// </summary>
        private void SetupSystemId()
        {
            IsAllDevicesSystemSelected = _deviceSystemService.SelectedSystem == null;
            _deviceSystemService.SelectedSystemChanged += (s, e) =>
            {
                IsAllDevicesSystemSelected = _deviceSystemService.SelectedSystem == null;
            };
        }

        private void SetupDataTable()
        {
            SortColumnOption? sortOption = _appSettingsService.GetDevicesTabSortingSetting();

            // A missing setting gives column 1, and saved values are forced into 1..4, so 7
            // becomes 4 and 0 becomes 1. The field starts at 0, so this assignment always fires
            // OnSortingIndexChanged, which writes the setting back at once.
            SortingIndex = Math.Clamp(sortOption?.Index ?? 1, 1, 4);

            // Direction is restored after the index, so the first save pairs the restored index
            // with the default Ascending. If the restored direction differs, its own hook saves
            // again with both restored values.
            SortingDirection = sortOption?.Direction ?? ListSortDirection.Ascending;

            ColumnsWidthOption? columnsWidthOption = _appSettingsService.GetDevicesTabColumnsWidthSetting();

            // Assigning ColumnsWidth here also re-saves the widths, but only when the app is
            // online.
            if (columnsWidthOption != null)
            {
                ColumnsWidth = columnsWidthOption.Values.ToList();
            }
        }

        private void SetupOnlineMode()
        {
            // Seeds the flag from the state service, then follows the requested state of each mode
            // change: Online gives true and any other mode gives false.
            IsOnlineMode = _mainAppStateService.IsOnlineMode;

            _mainAppStateService.OnlineModeChange += (_, e) => IsOnlineMode = e.DesiredState == OperationMode.Online;
        }

        [MemberNotNull(nameof(_availableSamplingRates))]
        private void SetupSamplingRates()
        {
            // The SortedSet removes duplicates and orders the seed. A general rate of 48 kHz
            // therefore yields just two entries, and a Freq.Empty general rate stays in the list
            // until the rate-changed handler removes it.
            var availableSamplingRates = new SortedSet<Freq>()
            {
                Freq.From48kHz, Freq.From96kHz, SelectedSamplingRate
            };

            _availableSamplingRates = new ObservableCollection<Freq>(availableSamplingRates);

            _samplingRateService.GeneralSamplingRateChanged += this.OnSamplingRateService_GeneralSamplingRateChanged;
        }

        private void SetupDevicesList()
        {
            // The whole batch runs on the UI thread. Removals come first, matched on CoreDevice
            // equality, then additions, and the derived state is recomputed once for the batch.
            _devicesService.FilteredDeviceCollectionChanged += (s, e) =>
            {
                _dispatcherService.RunOnUiThreadAsync(() =>
                {
                    foreach (IDevice? removed in e.RemovedDevices)
                    {
                        // A removed device that has no wrapper is skipped.
                        var observed = Devices.FirstOrDefault(d => d.CoreDevice.Equals(removed));

                        if (observed != null)
                        {
                            Devices.Remove(observed);
                            observed.Dispose();
                        }
                    }

                    foreach (var added in e.AddedDevices)
                    {
                        var observed = new DevicesTabObservableDevice(added, _samplingRateService);
                        Devices.Add(observed);
                        // Each new device can add the supported frequencies it reports to the
                        // offered rates.
                        UpdateAvailableSamplingRates(observed);
                    }

                    UpdateClockDomainsMap();

                    // Checked against the selected rate, which can be a choice still waiting in
                    // SetGlobalSamplingRate's dialogs.
                    IsAnyDeviceNotCompliant = ResolveNonCompliantDevices(SelectedSamplingRate).Any();

                    this.HandleDifferentFirmwareWarning();
                });
            };
        }

        private void SetupTeachingTips()
        {
            // Tips are re-evaluated when the service marks the offline add-devices tip as changed,
            // and whenever IsTabSelected changes, because both tips depend on the tab being
            // selected.
            _teachingTipsService.TipsToShowChanged += (_, e) =>
            {
                if (e.Changed.Contains(TeachingTip.OfflineAddDevices))
                {
                    this.InvalidateTeachingTips();
                }
            };

            this.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(IsTabSelected))
                {
                    this.InvalidateTeachingTips();
                }
            };
        }

        private void OnDeviceUpdated(object? sender, DeviceUpdatedEventArgs e)
        {
            // Only ClockDomainState changes rebuild the labels. The rebuild is queued on the UI
            // thread because it reads Devices, which is otherwise changed there.
            if (e.IsPropertyChanged(nameof(IDevice.ClockDomainState)))
            {
                _dispatcherService.EnqueueOnUiThread(UpdateClockDomainsMap);
            }
        }

        private void UpdateClockDomainsMap()
        {
            var newClockDomainsMap = new Dictionary<string, string>();

            // Labels are built from the distinct, non-empty domain names in sorted order, so the
            // same set of names always gets the same letters.
            IReadOnlyList<string> clockDomainNames = [.. Devices
                .Select(d => d.ClockDomainState.Name)
                .Where(name => name != string.Empty)
                .Distinct()
                .Order()];

            // A single domain needs no letter, so it maps to an empty label. This branch assigns a
            // new dictionary every time, which raises a change notification even when nothing
            // differs.
            if (clockDomainNames.Count == 1)
            {
                ClockDomainsMap = new() { { clockDomainNames[0], string.Empty } };
                return;
            }

            int index = 0;

            foreach (var clockDomainName in clockDomainNames)
            {
                newClockDomainsMap[clockDomainName] = GetAlphabetIndex(index++);
            }

            // SequenceEqual compares the entries in enumeration order, so the property is replaced
            // only when a name or label changed. With no named domains the new map is empty and
            // replaces any earlier one.
            if (!ClockDomainsMap.SequenceEqual(newClockDomainsMap))
            {
                ClockDomainsMap = newClockDomainsMap;
            }
        }

        /// <summary>
        /// Gets the alphabet index based on the provided index, with double-digit support.
        /// </summary>
        /// <param name="index">The index of the alphabet.</param>
        private static string GetAlphabetIndex(int index)
        {
            // Indexes 0 to 25 map to A to Z. Larger indexes follow spreadsheet column names: 26
            // gives GetAlphabetIndex(0) plus GetAlphabetIndex(0), which is AA; 27 gives AB; 52
            // gives GetAlphabetIndex(1) plus GetAlphabetIndex(0), which is BA.
            if (index < 26)
            {
                return ((char)('A' + index)).ToString();
            }
            else
            {
                // Recursively handle double-digit or higher indexes
                return GetAlphabetIndex((index / 26) - 1) + GetAlphabetIndex(index % 26);

            }
        }

        private void InvalidateTeachingTips()
        {
            // While the open-tab tip is still due, showing the selected tab postpones it through
            // RemindLater.
            if (IsTabSelected && _teachingTipsService.ShouldShow(TeachingTip.OfflineOpenDevicesTab))
            {
                _teachingTipsService.RemindLater(TeachingTip.OfflineOpenDevicesTab);
            }

            // The add-devices tip shows only on a selected tab, and only while the service still
            // wants it shown.
            IsAddDevicesInOfflineModeTeachingTipShown = IsTabSelected && _teachingTipsService.ShouldShow(TeachingTip.OfflineAddDevices);
        }

        private void OnSamplingRateService_GeneralSamplingRateChanged(object? sender, GeneralSamplingRateChangedEventArgs e)
        {
            // Freq.Empty leaves the list once a real rate arrives. A rate not yet listed is
            // inserted in order, so the list stays sorted.
            if (AvailableSamplingRates.Contains(Freq.Empty) && e.CurrentSamplingRate != Freq.Empty)
            {
                AvailableSamplingRates.Remove(Freq.Empty);
            }

            if (!AvailableSamplingRates.Contains(e.CurrentSamplingRate))
            {
                InsertAvailableSamplingRate(new[] { e.CurrentSamplingRate });
            }

            // Both rates follow the service, which also overwrites any provisional choice made in
            // SetGlobalSamplingRate.
            CurrentSamplingRate = e.CurrentSamplingRate;
            SelectedSamplingRate = e.CurrentSamplingRate;

            // Compliance is recomputed against the applied rate.
            IsAnyDeviceNotCompliant = ResolveNonCompliantDevices(e.CurrentSamplingRate).Count > 0;
        }

        private void UpdateAvailableSamplingRates(ObservableDevice newDevice)
        {
            // Only rates that the device supports, that appear in Freq.SupportedFrequencies and
            // that are not listed yet are offered.
            var validFrequenciesToAdd = newDevice.SupportedSamplingRates
                .Intersect(Freq.SupportedFrequencies)
                .Except(AvailableSamplingRates);

            if (!validFrequenciesToAdd.Any())
            {
                return;
            }

            InsertAvailableSamplingRate(validFrequenciesToAdd);
        }

        /// <summary>
        /// Inserts into the ascending list at the first entry that is not smaller than the new
        /// rate. The scan position carries over between items, so the list stays sorted when the
        /// rates passed in are ascending. For example, with [48k, 96k] and input [44.1k, 192k],
        /// 44.1k stops at index 0 and goes first, the position becomes 1, and 192k then scans past
        /// 48k and 96k and is appended at index 3.
        /// </summary>
        private void InsertAvailableSamplingRate(IEnumerable<Freq> samplingRates)
        {
            int index = 0;

            foreach (var samplingRate in samplingRates)
            {
                while (index < AvailableSamplingRates.Count && AvailableSamplingRates[index] < samplingRate)
                {
                    index++;
                }

                AvailableSamplingRates.Insert(index++, samplingRate);
            }
        }

        private void HandleDifferentFirmwareWarning()
        {
            // Devices are grouped by vendor and type ignoring case. A group gets the warning when
            // its devices report more than one distinct firmware. For example, two devices of one
            // type on firmware 1.0 and 1.1 are both flagged, while a device with no same-type peer
            // is always cleared.
            var deviceGroups = Devices
                .GroupBy(d => new { Vendor = d.Vendor.ToLower(), Type = d.Type.ToLower() });

            foreach (var deviceGroup in deviceGroups)
            {
                bool isDifferentFirmwareDetected = deviceGroup.DistinctBy(d => d.Firmware).Skip(1).Any();
                foreach (var device in deviceGroup)
                {
                    device.HasFirmwareWarning = isDifferentFirmwareDetected;
                }
            }
        }

        /// <summary>
        /// With zero or one selected device, firmware update is allowed. With more, it is allowed
        /// only when all selected devices share one VendorAndType: two units of one model pass,
        /// while two different models do not.
        /// </summary>
        private void SelectedItemsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            SelectedItemsCount = SelectedItems.Count;

            if (SelectedItems.Count <= 1)
            {
                CanFirmwareUpdateSelected = true;
            }
            else
            {
                CanFirmwareUpdateSelected = SelectedItems.DistinctBy(d => d.VendorAndType).Count() == 1;
            }
        }

        /// <summary>
        /// InOperable devices are left out, so they never count as non-compliant. The result is
        /// materialized so callers can both test it and hand it to a dialog.
        /// </summary>
        private IList<DevicesTabObservableDevice> ResolveNonCompliantDevices(Freq value)
        {
            var result = Devices
                .Where(d => d.CalvetroCompliance != CalvetroCompliance.InOperable)
                .Where(d => d.CheckSamplingRateStateForTargetFrequency(value).IsError);

            return result.ToList();
        }

        [RelayCommand]
        private async Task ChangeDeviceName(NameChangedCommandArgs args)
        {
            // A null name, or a name equal to the current one under ordinal comparison, is
            // ignored, and no device call is made.
            if (args.DataContext is ObservableDevice observableDevice &&
                args.NewName != null &&
                !args.NewName.Equals(observableDevice.Name))
            {
                try
                {
                    await observableDevice.ChangeName(args.NewName);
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
        }

        [RelayCommand]
        private async Task ConfigurationChanged(object? args)
        {
            // Any argument that is not a configuration-change payload is ignored.
            if (args is not DeviceConfigurationChangedCommandArgs configChanged)
                return;

            try
            {
                // With one or no selected device, the simple confirmation is used. A larger
                // selection offers a choice between applying to all selected devices or only to
                // the clicked one.
                var devicesToChangeConfig = await (SelectedItems.Count <= 1
                    ? this.HandleSingleSelection(configChanged)
                    : this.HandleMultiselection(configChanged));

                if (devicesToChangeConfig.Count != 0)
                {
                    // The reported count includes devices already on the target configuration. The
                    // next step drops those so they receive no call.
                    _analyticsService.ReportConfigurationChangeCount(devicesToChangeConfig.Count);
                    devicesToChangeConfig = devicesToChangeConfig
                        .Where(d => d.SelectedConfiguration?.Index != configChanged.Configuration.Index)
                        .ToList();
                    // All configuration changes run at once. Awaiting WhenAll rethrows the first
                    // failure into the catches below.
                    await Task.WhenAll(devicesToChangeConfig.Select(d => d.SetConfiguration(configChanged.Configuration)));
                }
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
            }
            catch (CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
            }
            finally
            {
                // Runs after success, cancel or failure. Each affected row's SelectedConfiguration
                // is reset to the configuration flagged IsSelected, so the shown choice matches
                // the device. First requires each of these devices to have one configuration
                // flagged.
                _dispatcherService.EnqueueOnUiThread(() =>
                {
                    configChanged.Device.SelectedConfiguration = configChanged.Device.Configurations.First(c => c.IsSelected);

                    foreach (var item in SelectedItems)
                    {
                        item.SelectedConfiguration = item.Configurations.First(c => c.IsSelected);
                    }
                });
            }
        }

        private async Task<List<ObservableDevice>> HandleSingleSelection(DeviceConfigurationChangedCommandArgs configChanged)
        {
            // A dialog appears only when the target index differs from the device's current one.
            // The device is returned only for an OK (true) response; any other response gives an
            // empty list.
            if (configChanged.Device.SelectedConfiguration?.Index != configChanged.Configuration.Index)
            {
                var response = await _torvimexDialogService.ShowDialog(builder =>
                    builder.SetTitleResourceKey("ConfirmationDialog_Header")
                           .SetContentResourceKey("ConfirmationDialog_Content")
                           .SetPrimaryButtonText(CommonDialogButtons.Ok)
                           .SetCancelButtonText(CommonDialogButtons.Cancel)
                           .Build());

                if (response is true)
                {
                    return [configChanged.Device];
                }
            }

            return [];
        }

        private async Task<List<ObservableDevice>> HandleMultiselection(DeviceConfigurationChangedCommandArgs configChanged)
        {
            // No dialog is shown when every selected device already uses the target index.
            if (SelectedItems.All(i => i.SelectedConfiguration?.Index == configChanged.Configuration.Index))
            {
                return [];
            }

            // The button commands fill this list and close the dialog. Cancelling leaves it empty,
            // so the result travels in the list rather than in the dialog's return value.
            var devicesToChangeConfig = new List<ObservableDevice>();

            await _torvimexDialogService.ShowDialog(builder =>
                builder.SetTitleResourceKey("ConfirmationDialog_Header")
                       .SetContent((vm, loc) => new TorvimexDialogButtonListContent()
                       {
                           Message = loc.RetrieveLocalizedRawString("ConfirmationDialog_Content"),
                           Buttons = new[]
                           {
                               new TorvimexDialogButtonListEntry(
                                   loc.RetrieveLocalizedRawString("ConfigurationChangeDialog_ApplyMultiselection"),
                                   new RelayCommand(() =>
                                   {
                                       // Copies the selection as it stands when the button is
                                       // pressed.
                                       devicesToChangeConfig = SelectedItems.ToList<ObservableDevice>();
                                       vm.CloseDialogWithResult(true);
                                   }),
                                   PrimaryStyle: true,
                                   Counter: SelectedItems.Count),
                               new TorvimexDialogButtonListEntry(
                                   loc.ResolveLocalization("ConfigurationChangeDialog_ApplySingle", configChanged.Device.Name),
                                   new RelayCommand(() =>
                                   {
                                       devicesToChangeConfig = [configChanged.Device];
                                       vm.CloseDialogWithResult(true);
                                   }))
                           }
                       })
                       .SetCancelButtonText(CommonDialogButtons.Cancel)
                       .Build());

            return devicesToChangeConfig;
        }

        [RelayCommand]
        private async Task<bool> SelectClockDomainLeader(object? args)
        {
            // Non-device arguments fall through to false.
            if (args is ObservableDevice device)
            {
                // Without a dialog, this returns true if the device is already global leader and
                // false if it cannot lead at the current rate.
                if (device.CanBeALeaderForSamplingRate(CurrentSamplingRate) == false
                    || device.ClockDomainState.LeaderState == ClockDomainLeaderState.IsGlobalLeader)
                {
                    return device.ClockDomainState.LeaderState == ClockDomainLeaderState.IsGlobalLeader;
                }

                try
                {
                    var dialog = _torvimexDialogService.GetViewModelBuilder()
                        .SetTitleResourceKey("DeviceTab_ChangeMediaClockDialog_Title")
                        .SetContent((vm, ls) => ls.ResolveLocalization("DeviceTab_ChangeMediaClockDialog_Content", device.Name))
                        .SetPrimaryButtonText(CommonDialogButtons.Ok)
                        .SetCancelButtonText(CommonDialogButtons.Cancel)
                        .Build();
                    var dialogResult = await _torvimexDialogService.ShowDialog(dialog);

                    if (dialogResult is true)
                    {
                        // After the leader change, only internal or external sources of the
                        // default domain are counted. A missing domain counts as none.
                        await device.SelectAsClockDomainLeader(this.CurrentSamplingRate);
                        var clockSources = device.DefaultClockDomain?.ClockSources
                                               .Where(cs => cs.Type is ClockSourceType.Internal or ClockSourceType.External)
                                           ?? Enumerable.Empty<ClockSource>();
                        // For example, a device left in CanBeALeader with one internal and one
                        // external source returns true, and with a single source returns false.
                        // IsOneOfALeader returns false, and any other state, such as
                        // IsGlobalLeader, returns true.
                        return device.ClockDomainState.LeaderState switch
                        {
                            ClockDomainLeaderState.CanBeALeader => clockSources.Count() > 1,
                            ClockDomainLeaderState.CannotBeALeader => clockSources.Count() > 1,
                            ClockDomainLeaderState.IsOneOfALeader => false,
                            _ => true,
                        };
                    }
                }
                catch (CommunicationException ex)
                {
                    // The failure is reported to analytics before the error dialog. The command
                    // then returns false, as it does on cancel.
                    _analyticsService.ReportSelectClockDomainLeaderFailed();
                    await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
                }
            }

            return false;
        }

        [RelayCommand]
        private async Task Identify(object? arg)
        {
            // ToList starts the Identify call on every selected device at once, before any await.
            var identifyTasks = SelectedItems.Select(d => d.CoreDevice.Identify()).ToList();
            try
            {
                await Task.WhenAll(identifyTasks);
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
            }
            catch (CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
            }
            // Reported after the attempt, whether or not it failed, with the number of devices
            // asked to identify.
            _analyticsService.ReportIdentify(ApplicationPlace.DevicesTab, identifyTasks.Count);
        }

        [RelayCommand]
        private async Task SelectClockSource(object? args)
        {
            if (args is SelectClockSourceCommandArgs commandArgs)
            {
                try
                {
                    // The clock source is applied together with the current applied rate.
                    await commandArgs.Device.SelectClockSource(commandArgs.ClockSource, CurrentSamplingRate);
                }
                catch (CommunicationException ex)
                {
                    await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
                }
            }
        }

        [RelayCommand]
        private async Task SetGlobalSamplingRate(Freq newValue)
        {
            // Freq.Empty is ignored.
            if (newValue == Freq.Empty)
                return;

            var oldValue = this.SelectedSamplingRate;
            // Non-compliance is resolved against the new rate before SelectedSamplingRate changes.
            var notCompliantDevices = this.ResolveNonCompliantDevices(newValue);

            // Set provisionally so the selector shows the new rate while dialogs are open. Each
            // cancel path restores oldValue.
            this.SelectedSamplingRate = newValue;

            // When ResolveInterruptedDevices returns any device for the new rate, the user must
            // confirm before going on.
            if (_samplingRateService.ResolveInterruptedDevices(this.Devices.Select(d => d.CoreDevice), newValue).Any())
            {
                var changeWarningDialogViewModel = _torvimexDialogService.GetViewModelBuilder()
                    .SetTitleResourceKey("DevicesTab_SamplingRateChangeWarning_Title")
                    .SetContentResourceKey("DevicesTab_SamplingRateChangeWarning_Content")
                    .SetPrimaryButtonText(CommonDialogButtons.Ok)
                    .SetCancelButtonText(CommonDialogButtons.Cancel)
                    .Build();

                var changeWarningResponse = await _torvimexDialogService.ShowDialog(changeWarningDialogViewModel);

                if (changeWarningResponse is not true)
                {
                    this.SelectedSamplingRate = oldValue;
                    return;
                }
            }

            // The second warning lists the non-compliant devices and the rate. Only a confirmed
            // change reaches the service.
            if (notCompliantDevices.Any())
            {
                var nonCompliantWarningDialog = _torvimexDialogService.GetViewModelBuilder()
                    .SetTitleResourceKey("DevicesTab_SamplingRateNotCompliantWarning_Title")
                    .SetContent(new TorvimexDialogSamplingRateNotCompliantContent(notCompliantDevices, newValue))
                    .SetPrimaryButtonResourceKey("DevicesTab_SamplingRateNotCompliantWarning_Confirm")
                    .SetCancelButtonResourceKey("DevicesTab_SamplingRateNotCompliantWarning_Cancel")
                    .Build();

                var nonCompliantWarningResponse = await _torvimexDialogService.ShowDialog(nonCompliantWarningDialog);

                if (nonCompliantWarningResponse is not true)
                {
                    this.SelectedSamplingRate = oldValue;
                    return;
                }
            }

            IsAnyDeviceNotCompliant = notCompliantDevices.Any();

            try
            {
                await _samplingRateService.SetGeneralSamplingRate(newValue, this.Devices.Select(d => d.CoreDevice));
            }
            catch (EntityLockedException)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseEntityLockedDialogTemplate().Build());
            }
            catch (StreamIsRunningException ex)
            {
                // The dialog names the device whose stream is running when its EntityId is found
                // in Devices; otherwise the generic failure text stays.
                var observableDevice = Devices.FirstOrDefault(d => d.EntityId.Equals(new EntityId(ex.EntityId)));
                var dialogViewModel = _torvimexDialogService.GetViewModelBuilder().UseOperationFailedDialogTemplate(ex).Build();

                if (observableDevice != null)
                {
                    dialogViewModel.Content = _localizationService.ResolveLocalization("DevicesTab_SamplingRate_StreamIsRunningException", observableDevice.Name);
                }

                await _torvimexDialogService.ShowDialog(dialogViewModel);
            }
            catch (CommunicationException ex)
            {
                await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
            }
        }

        [RelayCommand]
        private async Task FirmwareUpgrade(object? args)
        {
            if (args is ObservableDevice observable)
            {
                // The picker is opened with the pattern *, so any file can be chosen. Null means
                // no file was picked.
                string? path = await this.OpenBrowseDialog(["*"]);

                if (path != null)
                {
                    // The whole file is read into memory before its length is compared with the
                    // device's FirmwareUpgradeMaxLength.
                    byte[] firmwareData = await File.ReadAllBytesAsync(path);

                    if ((ulong)firmwareData.LongLength > observable.FirmwareUpgradeMaxLength)
                    {
                        var dialogViewModel = _torvimexDialogService.GetViewModelBuilder()
                            .SetTitleResourceKey("DevicesTab_FirmwareFilePickerErrorDialog_Title")
                            .SetContentResourceKey("DevicesTab_FirmwareFilePickerErrorDialog_Content")
                            .SetCancelButtonResourceKey("DevicesTab_FirmwareFilePickerErrorDialog_Cancel")
                            .Build();

                        await _torvimexDialogService.ShowDialog(dialogViewModel);
                    }
                    else
                    {
                        IList<ObservableDevice> devicesForFirmwareUpdate;

                        // The clicked device brings the whole selection with it when it is part of
                        // the selection and not InOperable. An InOperable or unselected device is
                        // upgraded alone.
                        if (observable.CalvetroCompliance != CalvetroCompliance.InOperable &&
                            SelectedItems.Contains(observable))
                        {
                            // The selection is copied, so later selection changes do not alter the
                            // list handed to the upgrade dialog.
                            var selected = this.SelectedItems;
                            var result = new List<ObservableDevice>(selected.Count);
                            result.AddRange(selected);
                            devicesForFirmwareUpdate = result;
                        }
                        else
                        {
                            devicesForFirmwareUpdate = new List<ObservableDevice> { observable };
                        }

                        _analyticsService.ReportDeviceFirmwareUpgradeCount(devicesForFirmwareUpdate.Count);

                        await _firmwareUpgradeDialogService.ShowDialog(devicesForFirmwareUpdate, path, firmwareData);
                    }
                }
            }
        }

        [RelayCommand]
        private async Task ResetConfiguration(object? args)
        {
            if (args is not ObservableDevice device)
            {
                return;
            }

            // The checkbox state is read after the dialog closes and passed to ResetEntityState.
            var checkBoxContent = new TorvimexDialogCheckBoxContent()
            {
                Message = _localizationService.ResolveLocalization("ResetConfiguration_Dialog_Message", device.Name),
                CheckBoxText = _localizationService.RetrieveLocalizedRawString("ResetConfiguration_Dialog_ResetNameText")
            };

            var response = await _torvimexDialogService.ShowDialog(builder =>
                builder.SetTitleResourceKey("ResetConfiguration_Dialog_Title")
                       .SetContent(checkBoxContent)
                       .SetPrimaryButtonResourceKey("ResetConfiguration_Dialog_ButtonPrimary")
                       .SetCancelButtonText(CommonDialogButtons.Cancel)
                       .Build());

            if (response is true)
            {
                // The clicked device is always reset, plus every selected device. Distinct drops
                // the clicked one if it is also selected.
                List<EntityId> entitiesToReset = new() { device.EntityId };
                entitiesToReset.AddRange(SelectedItems.Select(d => d.EntityId));

                await _controllerService.ResetEntityState(
                    entitiesToReset.Distinct(), checkBoxContent.IsChecked);
            }
        }

        [RelayCommand]
        private async Task AddVirtualDevice()
        {
            _analyticsService.ReportOpenEntityModelPickerDialog();
            await _entityModelPickerDialogService.ShowDialog();
        }

        private async Task<string?> OpenBrowseDialog(string[] fileExtensions)
        {
            string? path = null;
            var result = await _filePickerDialogService.ShowOpenDialog(fileExtensions);
            if (result is not null)
            {
                // The picker returns a URI whose AbsolutePath keeps percent escapes, so they are
                // decoded; for example, %20 becomes a space.
                path = Uri.UnescapeDataString(result.AbsolutePath);
            }
            return path;
        }

        [RelayCommand]
        private async Task UnloadEntity(object? args)
        {
            var devicesToRemove = new List<ObservableDevice>();

            // A clicked InOperable device is unloaded alone, and the selection is cleared.
            // Otherwise the selection is unloaded, and with nothing selected the command does
            // nothing.
            if (args is ObservableDevice observableDevice && observableDevice.CalvetroCompliance == CalvetroCompliance.InOperable)
            {
                this.SelectedItems.Clear();
                devicesToRemove = [observableDevice];
            }
            else if (SelectedItems.Count > 0)
            {
                devicesToRemove = SelectedItems.ToList<ObservableDevice>();
            }
            else
            {
                return;
            }

            var dialogVmBuilder = _torvimexDialogService.GetViewModelBuilder()
                .SetPrimaryButtonText(CommonDialogButtons.Ok)
                .SetCancelButtonText(CommonDialogButtons.Cancel);

            // One device gets a title and a message that names it; more devices get the generic
            // texts.
            var dialog = (devicesToRemove.Count == 1
                    ? dialogVmBuilder
                        .SetTitleResourceKey("UnloadEntity_One_Dialog_Title")
                        .SetContent((vm, localizationService) => localizationService.ResolveLocalization("UnloadEntity_One_Dialog_Content", devicesToRemove[0].Name))
                    : dialogVmBuilder
                        .SetTitleResourceKey("UnloadEntity_Dialog_Title")
                        .SetContentResourceKey("UnloadEntity_Dialog_Content"))
                .Build();
            var response = await _torvimexDialogService.ShowDialog(dialog);

            if (response is true)
            {
                try
                {
                    // Every unload passes unbindAllStreams as true.
                    await _devicesService.UnloadVirtualEntities(devicesToRemove.Select(d => d.EntityId), unbindAllStreams: true);
                }
                catch (CommunicationException ex)
                {
                    await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build());
                }
            }
        }
    }
}
