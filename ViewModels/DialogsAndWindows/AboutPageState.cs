/*
 * Selects which page the About dialog shows: About or Credits.
 */
namespace ViewModels.DialogsAndWindows;

public enum AboutPageState
{
    About,
    Credits,
}
