/*
 * Builds a confirmation dialog for clearing message-center logs. The constructor fills the title,
 * content and both button labels from localization keys and binds each button to close the dialog
 * with a different value.
 */
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows
{
    public class MessageCenterClearConfirmDialogViewModel : TorvimexDialogViewModel, IMessageCenterClearConfirmDialogViewModel
    {
        /// <summary>
        /// Localization keys passed to GetText; the displayed text comes from the localization
        /// service.
        /// </summary>
        private static readonly string _titleStringKey = "MessageCenter_ConfirmClearLogs_Title";
        private static readonly string _contentStringKey = "MessageCenter_ConfirmClearLogs_Content";
        private static readonly string _confirmStringKey = "MessageCenter_ConfirmClearLogs_Confirm";
        private static readonly string _cancelStringKey = "MessageCenter_ConfirmClearLogs_Cancel";

        public MessageCenterClearConfirmDialogViewModel(ITorvimexDialogService torvimexDialogService, ILocalizationService localizationService)
            : base(torvimexDialogService, localizationService)
        {
            Title = GetText(_titleStringKey);
            Content = GetText(_contentStringKey);
            PrimaryButtonContent = GetText(_confirmStringKey);
            // The primary button passes true and the cancel button passes false to
            // CloseDialogCommand, so the caller tells the two choices apart by that value.
            PrimaryButtonCommand = CloseDialogCommand(true);
            CancelButtonContent = GetText(_cancelStringKey);
            CancelButtonCommand = CloseDialogCommand(false);
        }
    }
}
