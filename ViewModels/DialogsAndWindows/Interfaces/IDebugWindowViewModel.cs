/*
 * Declares no members; it only types the debug window's view model.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IDebugWindowViewModel
{
}
