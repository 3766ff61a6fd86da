/*
 * Disposable floating message center window with a command that toggles its close hotkey.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.MessageCenter;

namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IMessageCenterWindowViewModel : IDisposable
{
    IFloatingMessageCenterViewModel MessageCenterVM { get; }

    IRelayCommand ToggleCloseHotkeyCommand { get; }
}
