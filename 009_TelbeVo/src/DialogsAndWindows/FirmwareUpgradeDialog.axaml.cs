using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Firmware upgrade of the selected devices with progress per device.
/// </summary>
public partial class FirmwareUpgradeDialog : Window
{
    public FirmwareUpgradeDialog()
    {
        InitializeComponent();
    }
}
