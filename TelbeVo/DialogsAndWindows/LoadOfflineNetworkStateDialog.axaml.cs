using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Lists the devices of a network-state file before it is loaded in offline mode; Apply loads it.
/// </summary>
public partial class LoadOfflineNetworkStateDialog : Window
{
    public LoadOfflineNetworkStateDialog()
    {
        InitializeComponent();
    }
}
