/*
 * Contract for the routing matrix section, which holds the listener and talker matrix view models
 * along with the shared talker, listener and selection group state and a talkers toggle.
 */
using System.Collections.Generic;
using ViewModels.Navigation;
using ViewModels.CommonObservables;

namespace ViewModels.Routing;

public interface IRoutingMatrixSectionViewModel : INavigationAware
{
	public IListenersRoutingMatrixViewModel ListenersMatrixViewModel { get; }
	public ITalkersRoutingMatrixViewModel TalkersMatrixViewModel { get; }
	ObservableDevice? SelectedTalker { get; set; }
	IList<ObservableDevice> SelectedListeners { get; set; }
	DevicesSelectionGroup SelectedSelectionGroup { get; set; }

	bool ShowTalkers { get; set; }
}
