/*
 * Declares no members; it only types the app update dialog's view model.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IAppUpdateDialogViewModel
{
}
