/*
 * Declares no members; it only types the organise devices dialog's view model.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IOrganiseDevicesDialogViewModel
{
}
