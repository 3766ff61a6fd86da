/*
 * One button in a button-list dialog: its content, its command, a style flag and an optional
 * counter.
 */
using System.Windows.Input;

namespace ViewModels.DialogsAndWindows.Content
{
    public record TorvimexDialogButtonListEntry(object Content, ICommand Command, bool PrimaryStyle = true, int? Counter = null);
}
