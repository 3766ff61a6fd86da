/*
 * Dialog state that holds the don't-show-again checkbox choice.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IDifferentClockDomainsDialogViewModel
{
    bool IsDontShowAgainChecked { get; set; }
}
