/*
 * Marker interface whose TAG constant is the interface's own name.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IEntityModelPickerDialogViewModel
{
    const string TAG = nameof(IEntityModelPickerDialogViewModel);
}
