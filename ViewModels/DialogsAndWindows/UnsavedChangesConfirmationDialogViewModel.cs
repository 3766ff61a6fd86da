/*
 * Builds a localized prompt about unsaved changes, with save and discard buttons in its content
 * and a separate cancel button. Each one closes the dialog through the base class and stores one
 * DialogResult value in Result.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public partial class UnsavedChangesConfirmationDialogViewModel : TorvimexDialogViewModel, IUnsavedChangesConfirmationDialogViewModel
{
    /// <summary>
    /// This nested enum is a different type from the same-named ones in the online mode dialogs, so
    /// Result must be unboxed as this type.
    /// </summary>
    public enum DialogResult
    {
        CANCEL,
        SAVE,
        DISCARD
    }
    
    public const string TAG = "UnsavedChangesConfirmationDialog";

    public UnsavedChangesConfirmationDialogViewModel(ITorvimexDialogService torvimexDialogService, ILocalizationService localizationService) : base(torvimexDialogService, localizationService)
    {
        Tag = TAG;
        Title = GetText("UnsavedChanges_Dialog_Title");
        CancelButtonContent = GetText("UnsavedChanges_Dialog_Cancel");
        // CancelCommand is generated from Cancel below. It replaces the base default so that
        // cancelling stores DialogResult.CANCEL rather than null.
        CancelButtonCommand = CancelCommand;
        
        Content = new TorvimexDialogButtonListContent
        {
            Message = GetText("UnsavedChanges_Dialog_Message"),
            Buttons =
            [
                new TorvimexDialogButtonListEntry(GetText("UnsavedChanges_Dialog_Button_Save"), SaveFileCommand),
                new TorvimexDialogButtonListEntry(GetText("UnsavedChanges_Dialog_Button_Discard"), DiscardCommand)
            ]
        };
    }

    [RelayCommand]
    void SaveFile() => CloseDialog(DialogResult.SAVE);

    [RelayCommand]
    void Discard() => CloseDialog(DialogResult.DISCARD);

    [RelayCommand]
    void Cancel() => CloseDialog(DialogResult.CANCEL);
}
