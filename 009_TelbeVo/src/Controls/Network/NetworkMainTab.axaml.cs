using Avalonia.Controls;

namespace TelbeVo.Controls.Network;

/// <summary>
/// The Network tab (NetworkMainTabViewModel): network status with its errors, and the network
/// configuration.
/// </summary>
public partial class NetworkMainTab : UserControl
{
    public NetworkMainTab()
    {
        InitializeComponent();
    }
}
