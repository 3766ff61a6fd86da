using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;

namespace TelbeVo.Utils;

public static class DialogUtils
{
    /// <summary>
    /// The open window whose Tag is the given tag, else the main window.
    /// </summary>
    public static Window ResolveParentWindow(string? tag)
    {
        var windows = (App.Current.ApplicationLifetime as IClassicDesktopStyleApplicationLifetime)?.Windows ?? [];
        return (tag is null ? null : windows.LastOrDefault(w => Equals(w.Tag, tag) && w.IsVisible))
            ?? App.Current.MainWindow!;
    }

    /// <summary>
    /// The window given as a dialog owner, or the window with that tag, else the main window.
    /// </summary>
    public static Window ResolveOwnerWindow(object? owner) =>
        owner as Window ?? (owner is Control control ? TopLevel.GetTopLevel(control) as Window : null) ?? ResolveParentWindow(owner as string);

    public static void UndoMinimizedState(this Window window)
    {
        if (window.WindowState == WindowState.Minimized)
        {
            window.WindowState = WindowState.Normal;
        }
    }

    /// <summary>
    /// Creates the window that shows a dialog view model: "IAboutDialogViewModel" or
    /// "AboutDialogViewModel" is shown by TelbeVo.DialogsAndWindows.AboutDialog.
    /// </summary>
    public static Window CreateDialogWindow(Type viewModelType)
    {
        var name = viewModelType.Name;
        if (viewModelType.IsInterface && name.StartsWith('I'))
        {
            name = name[1..];
        }

        name = name.Replace("ViewModel", string.Empty);
        var windowType = typeof(DialogUtils).Assembly.GetType($"TelbeVo.DialogsAndWindows.{name}")
            ?? throw new InvalidOperationException($"No dialog window TelbeVo.DialogsAndWindows.{name} for {viewModelType.Name}");
        return (Window)Activator.CreateInstance(windowType)!;
    }
}
