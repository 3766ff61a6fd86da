/*
 * The answer to the main window closing warning: cancel closing or close the window.
 */
namespace ViewModels.DialogsAndWindows;

public enum MainWindowClosingWarningResult
{
    CancelClosing,
    CloseWindow
}
