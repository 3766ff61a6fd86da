using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// System IDs: add, rename, delete systems and assign the selected devices to one.
/// </summary>
public partial class OrganiseDevicesDialog : Window
{
    public OrganiseDevicesDialog()
    {
        InitializeComponent();
    }
}
