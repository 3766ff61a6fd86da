/*
 * Collects the four main tab view models in one list, overview first. It also exposes the devices
 * and network tabs directly, by their own interfaces, for code that needs those tabs specifically.
 */
using ViewModels.Devices;
using ViewModels.Network;
using ViewModels.Overview;
using ViewModels.Routing;

namespace ViewModels.DialogsAndWindows;

/// <summary>
/// The main window's tabs in display order; the first is the start tab.
/// </summary>
public class AppTabsContainer
{
	public AppTabsContainer(
		IOverviewMainTabViewModel overviewTabViewModel,
		IDevicesMainTabViewModel devicesTabViewModel,
		IRoutingMainTabViewModel routingTabViewModel,
		INetworkMainTabViewModel networkTabViewModel)
	{
		DevicesTabViewModel = devicesTabViewModel;
		NetworkTabViewModel = networkTabViewModel;
		AsCollection = [overviewTabViewModel, devicesTabViewModel, routingTabViewModel, networkTabViewModel];
	}

	public IDevicesMainTabViewModel DevicesTabViewModel { get; }
	public INetworkMainTabViewModel NetworkTabViewModel { get; }

	public IReadOnlyList<IAppTab> AsCollection { get; }
}
