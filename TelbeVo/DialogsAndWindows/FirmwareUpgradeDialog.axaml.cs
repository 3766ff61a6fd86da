using Avalonia.Controls;
using ViewModels.DialogsAndWindows;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Firmware upgrade of the selected devices with progress per device; closing while an upgrade
/// runs goes through the view model (it asks to abort, or refuses while storing).
/// </summary>
public partial class FirmwareUpgradeDialog : Window
{
    public FirmwareUpgradeDialog()
    {
        InitializeComponent();
        Closing += (sender, e) => (DataContext as FirmwareUpgradeDialogViewModel)?.OnClosing(sender, e);
    }
}
