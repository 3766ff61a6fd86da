using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Network;

/// <summary>
/// The Network tab's status view: the errors list beside the network diagram.
/// </summary>
public partial class NetworkStatusViewModel : INetworkStatusViewModel
{
	public NetworkStatusViewModel(INetworkErrorsViewModel networkErrorsViewModel, INetworkDiagramViewModel networkDiagramViewModel)
	{
		NetworkErrorsVM = networkErrorsViewModel;
		NetworkDiagramVM = networkDiagramViewModel;
		networkErrorsViewModel.ViewToggled += (_, e) => ViewToggled?.Invoke(this, e);
	}

	public string Title => nameof(NetworkStatusViewModel);

	public event EventHandler? ViewToggled;

	public INetworkErrorsViewModel NetworkErrorsVM { get; }

	public INetworkDiagramViewModel NetworkDiagramVM { get; }

	/// <summary>
	/// Clears the error of the devices selected in the diagram, or, with none selected, the
	/// selected error type on both networks.
	/// </summary>
	[RelayCommand]
	private void ClearErrorOnDeviceOrSelected()
	{
		if (!NetworkDiagramVM.ClearSelectedDevicesError())
		{
			NetworkErrorsVM.ClearSelectedErrorsCountCommand.Execute(null);
		}
	}
}
