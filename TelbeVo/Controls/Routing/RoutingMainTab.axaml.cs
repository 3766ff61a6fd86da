using Avalonia.Controls;

namespace TelbeVo.Controls.Routing;

/// <summary>
/// The Routing tab (RoutingMainTabViewModel): the devices section (talker and listeners to route)
/// and the matrix section of the selection.
/// </summary>
public partial class RoutingMainTab : UserControl
{
    public RoutingMainTab()
    {
        InitializeComponent();
    }
}
