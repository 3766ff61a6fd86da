using Avalonia.Controls;

namespace TelbeVo.Controls.Common;

/// <summary>
/// The selected network interfaces and whether they are up (INetworkInterfaceStatusViewModel); a
/// click opens the interface selection.
/// </summary>
public partial class NetworkInterfaceStatus : UserControl
{
    public NetworkInterfaceStatus()
    {
        InitializeComponent();
    }
}
