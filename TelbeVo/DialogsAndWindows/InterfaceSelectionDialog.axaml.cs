using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Selects the primary and secondary network interfaces.
/// </summary>
public partial class InterfaceSelectionDialog : Window
{
    public InterfaceSelectionDialog()
    {
        InitializeComponent();
    }
}
