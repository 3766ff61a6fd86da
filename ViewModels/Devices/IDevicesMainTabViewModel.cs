/*
 * Contract for the devices tab. It exposes the device collection, the selected sampling rate,
 * online mode, sorting state and column widths, a clock domain name map, teaching-tip state and
 * async commands that act on devices. It extends IAppTab, so the tab host can show and select it.
 * AudioUnitSamplingRateState classifies an audio unit against the chosen rate: complying,
 * converted by SRC, supported but not selected, or not supported.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.SamplingRate;
using ViewModels.CommandArgs;
using ViewModels.Navigation;
using ViewModels.Services.Interfaces;
using ViewModels.Teaching;

namespace ViewModels.Devices;

public enum AudioUnitSamplingRateState
{
    Complying,
    SrcApplied,
    SupportedButNotSelected,
    NotSupported
}

public interface IDevicesMainTabViewModel : IAppTab
{
    IMainAppStateService AppState { get; }

    ObservableCollection<DevicesTabObservableDevice> Devices { get; }

    Freq SelectedSamplingRate { get; }
    bool IsOnlineMode { get; set; }
    int SortingIndex { get; set; }
    ListSortDirection SortingDirection { get; set; }
    /// <summary>
    /// Comparison used for sorting. It takes two items, an int index, a direction and an optional
    /// int, and returns an int ordering, like SortingIndex and SortingDirection combined.
    /// </summary>
    Func<object?, object?, int, ListSortDirection, int?, int> SortingDelegate { get; }
    List<double> ColumnsWidth { get; set; }
    Dictionary<string, string> ClockDomainsMap { get; }

    // AddDevices TeachingTip
    ITeachingTipAddDevicesViewModel AddDevicesTeachingTipVM { get; }
    bool IsAddDevicesInOfflineModeTeachingTipShown { get; }

    // Commands
    IAsyncRelayCommand<NameChangedCommandArgs> ChangeDeviceNameCommand { get; }
    IAsyncRelayCommand<object> ConfigurationChangedCommand { get; }
    IAsyncRelayCommand<object> SelectClockDomainLeaderCommand { get; }
    IAsyncRelayCommand<object> IdentifyCommand { get; }
    IAsyncRelayCommand<object> SelectClockSourceCommand { get; }
    IAsyncRelayCommand<Freq> SetGlobalSamplingRateCommand { get; }
    IAsyncRelayCommand<object> FirmwareUpgradeCommand { get; }
    IAsyncRelayCommand AddVirtualDeviceCommand { get; }
    IAsyncRelayCommand<object> UnloadEntityCommand { get; }
}
