/*
 * Contract for the routing devices section: a talkers toggle, a filter toggle, talker and listener
 * selection, the selection group and an identify command. It raises property changing and changed
 * notifications and takes part in navigation.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using ViewModels.Navigation;
using CommunityToolkit.Mvvm.Input;
using ViewModels.CommonObservables;

namespace ViewModels.Routing;

public interface IRoutingDevicesSectionViewModel: INotifyPropertyChanged, INotifyPropertyChanging, INavigationAware
{
	bool ShowTalkers { get; }
	bool IsFilterOpen { get; set; }
	ObservableDevice? SelectedTalker { get; }
	ObservableCollection<ObservableDevice> SelectedListeners { get; }
	DevicesSelectionGroup SelectedSelectionGroup { get; }
	Services.Interfaces.IMainAppStateService AppState { get; }

	IAsyncRelayCommand<ObservableDevice?> IdentifyCommand { get; }
}
