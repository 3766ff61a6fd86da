/*
 * Contract for the talker-side routing matrix view model: the selected device, shared app state,
 * and commands for renaming clusters and streams, setting presentation time, handling matrix
 * clicks, showing a listener, and applying or cancelling an edit.
 */
using ViewModels.Navigation;
using CommunityToolkit.Mvvm.Input;
using ViewModels.CommandArgs;
using ViewModels.CommonObservables;

namespace ViewModels.Routing;

public interface ITalkersRoutingMatrixViewModel : INavigationAware
{
	event EventHandler<RoutingTabTalkerScrollRequest> ScrollRequest;
	ObservableDevice? SelectedDevice { get; set; }
	Services.Interfaces.IMainAppStateService AppState { get; }

	IAsyncRelayCommand<object> ChangeClusterNameCommand { get; }
	IAsyncRelayCommand<object> SetPresentationTimeCommand { get; }
	IAsyncRelayCommand ApplyEditCommand { get; }
	IRelayCommand CancelEditCommand { get; }
	IRelayCommand<RoutingMatrixElementClickedCommandArgs> MatrixClickedCommand { get; }
	IRelayCommand<object> ShowListenerCommand { get; }
	IAsyncRelayCommand<object> RenameTalkerStreamCommand { get; }

	bool ShowPreviewFeatures { get; }

	/// <summary>
	/// Lets the owner tell the view model that its view is no longer shown.
	/// </summary>
	void NotifyViewModelInvisible();
}
