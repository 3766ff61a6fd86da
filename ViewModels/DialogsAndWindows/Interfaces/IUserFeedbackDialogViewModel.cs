/*
 * Declares no members; it only types the user feedback dialog's view model.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IUserFeedbackDialogViewModel
{
}
