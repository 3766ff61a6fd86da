/*
 * Defines what the listener-side routing matrix view model exposes: the selected devices and
 * selection group, shared app state, and commands to bind, unbind, rename streams and clusters,
 * and show a talker or channel.
 */
using System.Collections.Generic;
using ViewModels.Navigation;
using CommunityToolkit.Mvvm.Input;
using ViewModels.CommonObservables;

namespace ViewModels.Routing;

public interface IListenersRoutingMatrixViewModel : INavigationAware
{
	/// <summary>
	/// Raised with the stream item that the view should scroll into view.
	/// </summary>
	event EventHandler<IStreamItem>? ScrollToStreamRequested;

	IList<ObservableDevice> SelectedDevices { get; set; }
	DevicesSelectionGroup SelectedSelectionGroup { get; set; }
	Services.Interfaces.IMainAppStateService AppState { get; }

	IAsyncRelayCommand<object> ChangeClusterNameCommand { get; }
	IAsyncRelayCommand<ObservableOutputStream> BindCommand { get; }
	IAsyncRelayCommand<ConnectedInputStream?> UnbindCommand { get; }
	IAsyncRelayCommand<object> RenameListenerStreamCommand { get; }
	IRelayCommand<object> ShowTalkerCommand { get; }
	IRelayCommand<object> ShowTalkerChannelCommand { get; }

	bool ShowPreviewFeatures { get; }
}
