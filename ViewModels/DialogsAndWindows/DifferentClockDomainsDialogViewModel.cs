/*
 * Backs a confirm-or-cancel dialog about differing clock domains. Both commands close the dialog
 * through the injected service, passing whether the user confirmed and the current
 * don't-show-again choice.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.DialogsAndWindows.Interfaces;
namespace ViewModels.DialogsAndWindows;

public partial class DifferentClockDomainsDialogViewModel : ObservableObject, IDifferentClockDomainsDialogViewModel
{
    readonly IDifferentClockDomainsDialogService _differentClockDomainsDialogService;

    /// <summary>
    /// Bound to the checkbox. Both commands read it when they close, so the choice is passed on
    /// whether the user confirms or cancels.
    /// </summary>
    [ObservableProperty]
    private bool _isDontShowAgainChecked;
    public DifferentClockDomainsDialogViewModel(IDifferentClockDomainsDialogService _dialogService)
    {
        _differentClockDomainsDialogService = _dialogService;
    }
    [RelayCommand]
    private void Confirm()
    {
        _differentClockDomainsDialogService.Close(true, IsDontShowAgainChecked);
    }
    [RelayCommand]
    private void Cancel()
    {
        _differentClockDomainsDialogService.Close(false, IsDontShowAgainChecked);
    }
}
