/*
 * Network status panel: a title, a toggle event, errors and diagram sub-view-models, and a command
 * that clears errors.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Network;

public interface INetworkStatusViewModel
{
    string Title { get; }

    event EventHandler ViewToggled;

    INetworkErrorsViewModel NetworkErrorsVM { get; }

    INetworkDiagramViewModel NetworkDiagramVM { get; }

    // Commands
    public IRelayCommand ClearErrorOnDeviceOrSelectedCommand { get; }
}
