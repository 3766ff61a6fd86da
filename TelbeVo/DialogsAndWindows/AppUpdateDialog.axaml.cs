using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Offers a found update (the NetSparkle stand-in finds none).
/// </summary>
public partial class AppUpdateDialog : Window
{
    public AppUpdateDialog()
    {
        InitializeComponent();
    }
}
