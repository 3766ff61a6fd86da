/*
 * Contract for network interface status. It exposes settable primary and secondary interfaces with
 * online flags, an interface-changed event, app state and an async command that opens interface
 * selection.
 */
using CommunityToolkit.Mvvm.Input;
using Model.NetworkInterfaces;
using ViewModels.Services.Interfaces;

namespace ViewModels.NetworkInterface;

public interface INetworkInterfaceStatusViewModel
{
    event EventHandler<InterfaceChangedEventArgs>? InterfaceChanged;

    ObservableNetworkInterface? PrimaryInterface { get; set; }

    ObservableNetworkInterface? SecondaryInterface { get; set; }

    bool IsPrimaryInterfaceOnline { get; set; }

    bool IsSecondaryInterfaceOnline { get; set; }

    IMainAppStateService AppState { get; }

    // Commands
    public IAsyncRelayCommand<object?> ShowInterfaceSelectionDialogCommand { get; }
}
