/*
 * Wraps each saved device in a SavedDevice for display. The grid's sort column and direction are
 * restored from app settings at construction and written back on every change. Apply waits for the
 * devices service to load virtual entities from the state's file path, reports the device count
 * and closes. Close reports a cancel and closes.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.Analytics;
using Model.Controller;
using Model.Import;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Import;
using ViewModels.Services.Interfaces;

namespace ViewModels.DialogsAndWindows;

/// <summary>
/// Preview of a saved network state before it is opened as an offline network: the saved devices
/// are listed, and Apply loads them as virtual entities from the file.
/// </summary>
public partial class LoadOfflineNetworkStateViewModel : ObservableObject, ILoadOfflineNetworkStateViewModel
{
	private readonly NetworkStateData _networkStateData;
	private readonly ILoadOfflineNetworkStateDialogService _dialogService;
	private readonly IDevicesService _devicesService;
	private readonly IAnalyticsService _analyticsService;
	private readonly IAppSettingsService _settingsService;

	[ObservableProperty]
	private int _sortingIndex;

	[ObservableProperty]
	private ListSortDirection _sortingDirection;

	public LoadOfflineNetworkStateViewModel(
		NetworkStateData networkStateData,
		ILoadOfflineNetworkStateDialogService dialogService,
		IDevicesService devicesService,
		IAnalyticsService analyticsService,
		IAppSettingsService settingsService)
	{
		_networkStateData = networkStateData;
		_dialogService = dialogService;
		_devicesService = devicesService;
		_analyticsService = analyticsService;
		_settingsService = settingsService;

		Devices = [.. networkStateData.Devices.Select(d => new SavedDevice(d))];
		var sorting = settingsService.GetLoadDevicesOfflineSortingSetting();
		// A missing setting defaults to column 0, ascending. Setting the backing fields keeps the
		// change handlers from writing the restored values straight back.
		_sortingIndex = sorting?.Index ?? 0;
		_sortingDirection = sorting?.Direction ?? ListSortDirection.Ascending;
	}

	public List<SavedDevice> Devices { get; }

	/// <summary>
	/// Both change handlers save index and direction together as one SortColumnOption, so either
	/// change stores the pair.
	/// </summary>
	partial void OnSortingIndexChanged(int value) => SaveSorting();

	partial void OnSortingDirectionChanged(ListSortDirection value) => SaveSorting();

	[RelayCommand]
	private async Task Apply()
	{
		// If loading throws, the analytics report and CloseDialog are skipped and the dialog stays
		// open.
		await _devicesService.LoadVirtualEntities(_networkStateData.Path);
		// The count is the number of devices listed from the saved state.
		_analyticsService.ReportLoadOfflineNetworkStateApplied(Devices.Count);
		_dialogService.CloseDialog();
	}

	[RelayCommand]
	private void Close()
	{
		_analyticsService.ReportLoadOfflineNetworkStateCancel();
		_dialogService.CloseDialog();
	}

	private void SaveSorting()
		=> _settingsService.SetLoadDevicesOfflineSortingSetting(new SortColumnOption(SortingIndex, SortingDirection));
}
