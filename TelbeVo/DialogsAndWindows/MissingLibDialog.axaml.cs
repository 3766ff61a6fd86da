using Avalonia.Controls;
using Avalonia.Interactivity;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Tells that a library the app needs is missing, with a link to download it
/// (MissingLibDialogViewModel); OK closes it.
/// </summary>
public partial class MissingLibDialog : Window
{
    public MissingLibDialog()
    {
        InitializeComponent();
    }

    private void OkClicked(object? sender, RoutedEventArgs e) => Close();
}
