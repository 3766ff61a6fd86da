using Avalonia.Controls;

namespace TelbeVo.Controls.Overview;

/// <summary>
/// The Overview tab (OverviewMainTabViewModel): talker and listener filters, sorting and the
/// text shown when there are no devices.
/// </summary>
public partial class OverviewMainTab : UserControl
{
    public OverviewMainTab()
    {
        InitializeComponent();
    }
}
