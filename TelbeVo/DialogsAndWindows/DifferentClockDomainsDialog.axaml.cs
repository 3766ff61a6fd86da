using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Warns that the devices to connect are in different clock domains.
/// </summary>
public partial class DifferentClockDomainsDialog : Window
{
    public DifferentClockDomainsDialog()
    {
        InitializeComponent();
    }
}
