/*
 * Main window contract that combines the menu bar, status bar and message center view models, plus
 * the message center's visibility flag.
 */
using ViewModels.MainWindow;
using ViewModels.MessageCenter;

namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IMainWindowViewModel
{
    IAppMenuBarViewModel AppMenuBarVM { get; }
    IAppStatusBarViewModel AppStatusBarVM { get; }
    IMessageCenterViewModel MessageCenterVM { get; }

    bool IsMessageCenterSectionVisible { get; }
}
