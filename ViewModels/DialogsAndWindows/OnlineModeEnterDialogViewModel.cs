/*
 * Builds the localized dialog offered when entering online mode. Its content has save and discard
 * buttons, and a separate cancel button sits beside them. Each choice closes the dialog through
 * the base class and leaves one DialogResult value in Result.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public partial class OnlineModeEnterDialogViewModel : TorvimexDialogViewModel, IOnlineModeEnterDialogViewModel
{
    /// <summary>
    /// Result holds a boxed value of this nested enum, which is a different type from the
    /// same-named enums of the other dialogs. CANCEL is 0, so it is also default(DialogResult).
    /// </summary>
    public enum DialogResult
    {
        CANCEL,
        SAVE,
        DISCARD
    }
    
    public const string TAG = "OnlineModeEnterDialog";

    public OnlineModeEnterDialogViewModel(ITorvimexDialogService torvimexDialogService, ILocalizationService localizationService) : base(torvimexDialogService, localizationService)
    {
        Tag = TAG;
        Title = GetText("OnlineModeDialogEnter_Title");
        CancelButtonContent = GetText("OnlineModeDialogEnter_Cancel");
        // Replaces the base default, which would close with a null Result, so cancelling stores
        // DialogResult.CANCEL instead.
        CancelButtonCommand = CancelDialogCommand;
        
        Content = new TorvimexDialogButtonListContent
        {
            Message = GetText("OnlineModeDialogEnter_Message"),
            Buttons =
            [
                new TorvimexDialogButtonListEntry(GetText("OnlineModeDialogEnter_Button_Save"), SaveFileCommand),
                new TorvimexDialogButtonListEntry(GetText("OnlineModeDialogEnter_Button_Discard"), DiscardCommand)
            ]
        };
    }

    [RelayCommand]
    void SaveFile() => CloseDialog(DialogResult.SAVE);

    [RelayCommand]
    void Discard() => CloseDialog(DialogResult.DISCARD);

    [RelayCommand]
    void CancelDialog() => CloseDialog(DialogResult.CANCEL);
}
