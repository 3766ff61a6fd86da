/*
 * Builds the localized dialog shown when leaving online mode. Save, discard and keep buttons are
 * listed under a message, with a separate cancel button. Each generated command closes the dialog
 * through the base class and stores one DialogResult value in Result.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public partial class OnlineModeExitDialogViewModel : TorvimexDialogViewModel, IOnlineModeExitDialogViewModel
{
    /// <summary>
    /// The keep button maps to COPY, since there is no KEEP member. Result must be unboxed as this
    /// nested type to compare against these values.
    /// </summary>
    public enum DialogResult
    {
        CANCEL,
        SAVE,
        COPY,
        DISCARD
    }
    
    public const string TAG = "OnlineModeExitDialog";

    public OnlineModeExitDialogViewModel(ITorvimexDialogService torvimexDialogService, ILocalizationService localizationService) : base(torvimexDialogService, localizationService)
    {
        Tag = TAG;
        Title = GetText("OnlineModeDialogExit_Title");
        CancelButtonContent = GetText("OnlineModeDialogExit_Cancel");
        CancelButtonCommand = CancelDialogCommand;
        // Replaces the interface's default minimum height with 280. It is set in the constructor
        // because the property is init-only.
        MinHeight = 280;
        
        Content = new TorvimexDialogButtonListContent
        {
            Message = GetText("OnlineModeDialogExit_Message"),
            Buttons =
            [
                new TorvimexDialogButtonListEntry(GetText("OnlineModeDialogExit_Button_Save"), SaveFileCommand),
                new TorvimexDialogButtonListEntry(GetText("OnlineModeDialogExit_Button_Discard"), DiscardCommand),
                new TorvimexDialogButtonListEntry(GetText("OnlineModeDialogExit_Button_Keep"), CopyCommand)
            ]
        };
    }

    [RelayCommand]
    void SaveFile() => CloseDialog(DialogResult.SAVE);
    
    [RelayCommand]
    void Copy() => CloseDialog(DialogResult.COPY);

    [RelayCommand]
    void Discard() => CloseDialog(DialogResult.DISCARD);

    [RelayCommand]
    void CancelDialog() => CloseDialog(DialogResult.CANCEL);
}
