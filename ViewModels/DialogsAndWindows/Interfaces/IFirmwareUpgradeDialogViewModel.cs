/*
 * Contract for the firmware upgrade dialog. It exposes per-device update items, running and
 * abort-availability flags, and close, abort and start commands. OnClosing takes the window's
 * CancelEventArgs, so closing can be cancelled through e.Cancel.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IFirmwareUpgradeDialogViewModel
{
    IList<FirmwareUpgradeDialogViewModel.DeviceFirmwareUpdateItem> UpdateItems { get; }

    bool IsRunning { get; }
    bool CanAbort { get; }

    // Commands
    IAsyncRelayCommand CloseCommand { get; }
    IAsyncRelayCommand AbortCommand { get; }
    IAsyncRelayCommand<object?> StartCommand { get; }

    public void OnClosing(object? sender, CancelEventArgs e);
}
