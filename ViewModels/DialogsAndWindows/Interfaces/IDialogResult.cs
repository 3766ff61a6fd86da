/*
 * Read-only dialog result, covariant in its type so results can be widened.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IDialogResult<out T>
{
    T DialogResult { get; }
}
