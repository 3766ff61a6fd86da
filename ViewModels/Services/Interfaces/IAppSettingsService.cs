/*
 * Contract for the application settings held in memory: the preview flag, color mode, cached
 * sampling rate and grouped settings objects. It also exposes sort and column-width options for
 * each view, reached either through a named getter or through a string tag. Changes raise property
 * changing and changed notifications, and Persist and RestoreDefaults act on the whole set.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using Model.SamplingRate;
using ViewModels.Settings;

namespace ViewModels.Services.Interfaces;

public interface IAppSettingsService : INotifyPropertyChanged, INotifyPropertyChanging
{
	bool ShowPreviewFeatures { get; set; }
	ColorMode ColorModeSettings { get; set; }
	Freq SamplingRateCachedValue { get; set; }
	SurveySettings SurveySettings { get; set; }
	TeachingTipsSettings TeachingTipsSettings { get; set; }
	WindowPositionSettings WindowPositionSettings { get; set; }
	SelectionGroupsSettings SelectionGroupsSettings { get; set; }
	/// <summary>
	/// These two groups are get-only, unlike the others, so callers cannot replace them through
	/// this interface.
	/// </summary>
	VersionHistorySettings VersionHistorySettings { get; }
	NetworkDiagramSettings NetworkDiagramSettings { get; }

	SortColumnOption GetConnectStreamSortingSetting();
	SortColumnOption GetLoadDevicesOfflineSortingSetting();
	SortColumnOption GetDevicesTabSortingSetting();
	SortColumnOption GetRoutingTabSortingSetting();
	SortColumnOption GetNetworkErrorSortingSetting();
	SortColumnOption GetSortingSetting(string tag);
	ColumnsWidthOption GetDevicesTabColumnsWidthSetting();
	ColumnsWidthOption GetColumnsWidthSetting(string tag);

	Task Persist();
	void RestoreDefaults();

	/// <summary>
	/// Tag-based setter that pairs with GetSortingSetting; the named setters cover specific views.
	/// </summary>
	void SetSortingSetting(string tag, SortColumnOption currentSorting);
	void SetConnectStreamSortingSetting(SortColumnOption currentSorting);
	void SetLoadDevicesOfflineSortingSetting(SortColumnOption currentSorting);
	void SetDevicesTabSortingSetting(SortColumnOption currentSorting);
	void SetRoutingTabSortingSetting(SortColumnOption currentSorting);
	void SetNetworkErrorSortingSetting(SortColumnOption currentSorting);
	void SetColumnsWidthSetting(string tag, ColumnsWidthOption currentWidths);
	void SetDevicesTabColumnsWidthSetting(ColumnsWidthOption currentWidths);
}
