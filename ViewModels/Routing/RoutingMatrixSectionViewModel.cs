/*
 * Holds the selection state pushed in from the devices section and fans it out to two child matrix
 * view models. Talker state goes to the talkers matrix; listener and selection-group state go to
 * the listeners matrix. The generated change hooks do the forwarding whenever a property value
 * actually changes. Hiding talkers tells the talkers matrix it is invisible, while showing them
 * does nothing extra. A navigation request reaches at most one child.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using ViewModels.CommonObservables;
using ViewModels.Navigation;

namespace ViewModels.Routing;

public partial class RoutingMatrixSectionViewModel : ObservableObject, IRoutingMatrixSectionViewModel
{
    #region Overriden Properties 

    [ObservableProperty]
    private bool _showTalkers;

    [ObservableProperty]
    private ObservableDevice? _selectedTalker;

    /// <summary>
    /// Starts as an empty list; this initial value does not run OnSelectedListenersChanged, so the
    /// listeners matrix only receives values assigned later.
    /// </summary>
    [ObservableProperty]
    [NotNull]
    private IList<ObservableDevice> _selectedListeners = new List<ObservableDevice>();

    [ObservableProperty]
    private DevicesSelectionGroup? _selectedSelectionGroup;

    #endregion

    #region On Property Changed

    partial void OnShowTalkersChanged(bool value)
    {
        if (!value)
        {
            TalkersMatrixViewModel.NotifyViewModelInvisible();
        }
    }

    partial void OnSelectedTalkerChanged(ObservableDevice? value)
    {
        TalkersMatrixViewModel.SelectedDevice = value;
    }

    partial void OnSelectedListenersChanged(IList<ObservableDevice> value)
    {
        ListenersMatrixViewModel.SelectedDevices = value;
    }

    partial void OnSelectedSelectionGroupChanged(DevicesSelectionGroup? value)
    {
        ListenersMatrixViewModel.SelectedSelectionGroup = value;
    }
    #endregion On Property Changed

    public RoutingMatrixSectionViewModel
    (
        IListenersRoutingMatrixViewModel listenersMatrixViewModel,
        ITalkersRoutingMatrixViewModel talkersMatrixViewModel
    )
    {
        ListenersMatrixViewModel = listenersMatrixViewModel;
        TalkersMatrixViewModel = talkersMatrixViewModel;

    }

    public void ProcessNavigation(NavigationRequest request)
    {
        // When a request names both a listener and a talker stream, only the listeners matrix
        // handles it; when it names neither, nothing happens.
        if (request.TargetListenerStream is not null)
        {
            ListenersMatrixViewModel.ProcessNavigation(request);
        }
        else if (request.TargetTalkerStream is not null)
        {
            TalkersMatrixViewModel.ProcessNavigation(request);
        }
    }

    public IListenersRoutingMatrixViewModel ListenersMatrixViewModel { get; }
    public ITalkersRoutingMatrixViewModel TalkersMatrixViewModel { get; }
}
