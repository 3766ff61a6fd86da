/*
 * Contract for the status bar: network interface status, app state, whether the import dialog is
 * open, and the text and visibility of the applying indicator.
 */
using ViewModels.NetworkInterface;
using ViewModels.Services.Interfaces;

namespace ViewModels.MainWindow;

public interface IAppStatusBarViewModel
{
    INetworkInterfaceStatusViewModel NetworkInterfaceStatusVM { get; }

    IMainAppStateService AppState { get; }

    bool IsImportDialogOpen { get; }

    string ApplyingText { get; }

    bool IsApplyingVisible { get; }
}
