/*
 * Keeps one AppSettings object in memory, loaded from the file service when the service is built.
 * Every property reads or writes that object directly, and nothing reaches disk until Persist is
 * called. Persist first copies in the live window position and stamps the version history, then
 * saves. Per-table sort and column-width choices live in a dictionary keyed by a tag string, and
 * the fixed tags below give each table its own entry. ShowPreviewFeatures is the only property
 * that raises a change notification; the other setters change the object silently.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model.SamplingRate;
using System.Threading.Tasks;
using ViewModels.Services.Interfaces;
using ViewModels.Settings;

namespace ViewModels.Services;

public class AppSettingsService : ObservableObject, IAppSettingsService, ISamplingRateStorageService
{
    /// <summary>
    /// The devices tab tag is used by both the sort and column-width wrappers, so those two values
    /// share one dictionary entry.
    /// </summary>
    private static readonly string _connectStreamDataTableTag = "FlyoutConnectStream_ListOfTalkersStreams";

    private static readonly string _devicesTabTableTag = "DevicesMainTab_ListOfDevices";

    private static readonly string _routingDevicesDataTableTag = "RoutingDevicesSelection_ListOfListeners";

    private static readonly string _loadDevicesOfflineDataTableTag = "LoadDevicesOffline_ListOfDevices";

    private static readonly string _networkErrorDataTableTag = "NetworkErrorsSection_ErrorList";

    private readonly IAppSettingsFileService _appSettingsFileService;

    private readonly IWindowPositionService _windowPositionService;

    private AppSettings _settings;

    public AppSettingsService(IAppSettingsFileService appSettingsFileService, IWindowPositionService windowPositionService)
    {
        _appSettingsFileService = appSettingsFileService;
        _windowPositionService = windowPositionService;
        _settings = _appSettingsFileService.LoadSettings();
    }

    public Freq SamplingRateCachedValue
    {
        get => _settings.SamplingRateSettings.GlobalSamplingRate;
        set
        {
            // Freq.Empty is ignored, so an empty value can never clear a stored rate; the getter
            // keeps returning the previous one.
            if (value != Freq.Empty)
            {
                _settings.SamplingRateSettings.GlobalSamplingRate = value;
            }
        }
    }

    public WindowPositionSettings WindowPositionSettings
    {
        get => _settings.WindowPositionSettings;
        set => _settings.WindowPositionSettings = value;
    }

    public SelectionGroupsSettings SelectionGroupsSettings
    {
        get => _settings.SelectionGroupsSettings;
        set => _settings.SelectionGroupsSettings = value;
    }

    public SurveySettings SurveySettings
    {
        get => _settings.SurveySettings;
        set => _settings.SurveySettings = value;
    }

    public TeachingTipsSettings TeachingTipsSettings
    {
        get => _settings.TeachingTipsSettings;
        set => _settings.TeachingTipsSettings = value;
    }

    public SortColumnOption? GetSortingSetting(string tag)
    {
        // When the tag is missing, TryGetValue leaves value null, so the getter returns null
        // instead of throwing.
        _settings.DataTableSettings.Settings.TryGetValue(tag, out var value);
        return value?.SortColumn;
    }

    public ColumnsWidthOption? GetColumnsWidthSetting(string tag)
    {
        _settings.DataTableSettings.Settings.TryGetValue(tag, out var value);
        return value?.ColumnsWidth;
    }

    public ColorMode ColorModeSettings
    {
        get => _settings.ColorMode;
        set => _settings.ColorMode = value;
    }

    public bool ShowPreviewFeatures
    {
        get => _settings.ShowPreviewFeatures;
        set
        {
            if (_settings.ShowPreviewFeatures != value)
            {
                _settings.ShowPreviewFeatures = value;
                // Only a real change is announced, so bindings are not refreshed when the same
                // value is assigned again.
                OnPropertyChanged(nameof(ShowPreviewFeatures));
            }
        }
    }

    public VersionHistorySettings VersionHistorySettings => _settings.VersionHistory;

    public NetworkDiagramSettings NetworkDiagramSettings => _settings.NetworkDiagramSettings;

    public void SetSortingSetting(string tag, SortColumnOption currentSorting)
    {
        // Keeps the other half of an existing entry. For example, stored (sortA, widthsB) with new
        // sort C becomes (C, widthsB), while a new tag becomes (C, null). The with-expression
        // builds a new record, so it must be written back below.
        if (_settings.DataTableSettings.Settings.TryGetValue(tag, out var current))
        {
            current = current with { SortColumn = currentSorting };
        }
        else
        {
            current = new DataTableDisplaySettings(currentSorting, null);
        }

        _settings.DataTableSettings.Settings[tag] = current;
    }

    public void SetColumnsWidthSetting(string tag, ColumnsWidthOption currentWidths)
    {
        if (_settings.DataTableSettings.Settings.TryGetValue(tag, out var current))
        {
            current = current with { ColumnsWidth = currentWidths };
        }
        else
        {
            current = new DataTableDisplaySettings(null, currentWidths);
        }

        _settings.DataTableSettings.Settings[tag] = current;
    }

    public Task Persist()
    {
        // If the window position service returns null, the last stored position is kept and saved.
        var windowPosition = _windowPositionService.GetWindowPosition();
        if (windowPosition is not null)
        {
            _settings.WindowPositionSettings = windowPosition;
        }

        // Runs on every save, so the saved version history always includes the running version.
        _settings.VersionHistory = _settings.VersionHistory.WithCurrentVersion();
        return _appSettingsFileService.SaveSettings(_settings);
    }

    public void RestoreDefaults()
    {
        // Resets both the in-memory settings and the file on disk. A later Persist writes defaults
        // plus the current window position.
        _settings = new AppSettings();
        _appSettingsFileService.RemoveSettingsFile();
    }

    public void SetDevicesTabSortingSetting(SortColumnOption currentSorting)
    {
        SetSortingSetting(_devicesTabTableTag, currentSorting);
    }

    public SortColumnOption? GetDevicesTabSortingSetting()
    {
        return GetSortingSetting(_devicesTabTableTag);
    }

    public void SetRoutingTabSortingSetting(SortColumnOption currentSorting)
    {
        SetSortingSetting(_routingDevicesDataTableTag, currentSorting);
    }

    public SortColumnOption? GetRoutingTabSortingSetting()
    {
        return GetSortingSetting(_routingDevicesDataTableTag);
    }

    public void SetConnectStreamSortingSetting(SortColumnOption currentSorting)
    {
        SetSortingSetting(_connectStreamDataTableTag, currentSorting);
    }

    public SortColumnOption? GetConnectStreamSortingSetting()
    {
        return GetSortingSetting(_connectStreamDataTableTag);
    }

    public void SetLoadDevicesOfflineSortingSetting(SortColumnOption currentSorting)
    {
        SetSortingSetting(_loadDevicesOfflineDataTableTag, currentSorting);
    }

    public SortColumnOption? GetLoadDevicesOfflineSortingSetting()
    {
        return GetSortingSetting(_loadDevicesOfflineDataTableTag);
    }

    public void SetNetworkErrorSortingSetting(SortColumnOption currentSorting)
    {
        SetSortingSetting(_networkErrorDataTableTag, currentSorting);
    }

    public SortColumnOption? GetNetworkErrorSortingSetting()
    {
        return GetSortingSetting(_networkErrorDataTableTag);
    }

    public ColumnsWidthOption? GetDevicesTabColumnsWidthSetting()
    {
        return GetColumnsWidthSetting(_devicesTabTableTag);
    }

    public void SetDevicesTabColumnsWidthSetting(ColumnsWidthOption currentWidths)
    {
        SetColumnsWidthSetting(_devicesTabTableTag, currentWidths);
    }
}
