using CommunityToolkit.Mvvm.ComponentModel;
using ViewModels.Services.Interfaces;

namespace ViewModels.Network;

/// <summary>
/// The Network tab: shows either the status view (errors and diagram) or the network
/// configuration view; each view's toggle switches to the other.
/// </summary>
public partial class NetworkMainTabViewModel : ObservableObject, INetworkMainTabViewModel
{
	private readonly string _tabNameKey = "MainTabItem_Network";

	[ObservableProperty]
	private bool _isTabSelected;

	[ObservableProperty]
	private bool _isTabSelectable = true;

	[ObservableProperty]
	private bool _isStatusVisible = true;

	public NetworkMainTabViewModel(
		INetworkStatusViewModel networkStatusViewModel,
		INetworkConfigurationViewModel networkConfigurationViewModel,
		ILocalizationService localizationService)
	{
		TabName = localizationService.RetrieveLocalizedRawString(_tabNameKey);
		NetworkStatusVM = networkStatusViewModel;
		NetworkConfigurationVM = networkConfigurationViewModel;
		networkStatusViewModel.ViewToggled += (_, _) => IsStatusVisible = !IsStatusVisible;
		networkConfigurationViewModel.ViewToggled += (_, _) => IsStatusVisible = !IsStatusVisible;
	}

	public string TabName { get; }

	public INetworkStatusViewModel NetworkStatusVM { get; }

	public INetworkConfigurationViewModel NetworkConfigurationVM { get; }
}
