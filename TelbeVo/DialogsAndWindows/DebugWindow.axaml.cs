using Avalonia.Controls;
using Avalonia.Input;
using System;
using System.Linq;

namespace TelbeVo.DialogsAndWindows;

public partial class DebugWindow : Window
{
    public DebugWindow()
    {
        InitializeComponent();
        // Acrylic blur is requested first, and no transparency is the fallback where blur is
        // unsupported.
        TransparencyLevelHint = new[] { WindowTransparencyLevel.AcrylicBlur, WindowTransparencyLevel.None };
        TransparencyBackgroundFallback = Avalonia.Media.Brush.Parse("#FF0000FF");
        AddHandler(DragDrop.DropEvent, Dropped);
        AddHandler(DragDrop.DragOverEvent, DraggedOver);
    }

    private void Dropped(object? sender, DragEventArgs e)
    {
        // Percent-escapes in the URI path, such as %20 for a space, are decoded to give a plain
        // file path for the view model; nothing happens when the drop holds zero or several files.
        var files = e.DataTransfer.TryGetFiles()!;
        if (files != null && files.Count() == 1)
        {
            (DataContext as ViewModels.DialogsAndWindows.DebugWindowViewModel)?.LoadVirtualEntitiesCommand.Execute(Uri.UnescapeDataString(files.First().Path.AbsolutePath));
        }
    }

    private static void DraggedOver(object? sender, DragEventArgs e)
    {
        // This applies the same single-file rule as Dropped, so the drag shows no drop effect for
        // zero or several files.
        var files = e.DataTransfer.TryGetFiles()!;
        if (files == null || files.Count() != 1)
            e.DragEffects = DragDropEffects.None;
    }

    protected override void OnLoaded(Avalonia.Interactivity.RoutedEventArgs e)
    {
        base.OnLoaded(e);

        // The checkbox starts in step with the shared app resource; a missing or non-italic value
        // leaves it unchecked.
        xe_CheckBox_ItalicVirtuals.IsChecked = Avalonia.Media.FontStyle.Italic.Equals(App.Current.Resources["DebugVirtualDevicesStyle"]);
    }

    private void ItalicVirtualsClicked(object? sender, Avalonia.Interactivity.RoutedEventArgs e) => ToggleItalic();

    public void ToggleItalic()
    {
        // An indeterminate checkbox (null) counts as not italic.
        bool IsItalic = xe_CheckBox_ItalicVirtuals.IsChecked ?? false;
        // This writes the app-wide resource, so dynamic references to it pick up the new font
        // style.
        App.Current.Resources["DebugVirtualDevicesStyle"] = IsItalic ? Avalonia.Media.FontStyle.Italic : Avalonia.Media.FontStyle.Normal;
    }
}
