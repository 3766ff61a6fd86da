/*
 * Hook that lets a view model react when its dialog closes.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IOnDialogClosed
{
    void OnDialogClosed();
}
