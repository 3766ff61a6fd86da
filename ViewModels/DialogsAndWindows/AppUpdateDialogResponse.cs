/*
 * The user's answer in the app update dialog: remind later, download or skip.
 */
namespace ViewModels.DialogsAndWindows;

public enum AppUpdateDialogResponse
{
    RemindMeLater,
    Download,
    Skip,
}
