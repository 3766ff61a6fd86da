using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// About: app name, licence links (LinkInvoked opens them), licences/credits page switch.
/// </summary>
public partial class AboutDialog : Window
{
    public AboutDialog()
    {
        InitializeComponent();
    }
}
