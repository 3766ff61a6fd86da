/*
 * Standard dialog buttons that the dialog builder accepts as button text.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public enum CommonDialogButtons
{
    Yes,
    No,
    Cancel,
    Ok,
    Apply
}
