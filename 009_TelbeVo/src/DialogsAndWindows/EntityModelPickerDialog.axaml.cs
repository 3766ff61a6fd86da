using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Picks an entity model (and configuration) to add as a virtual device.
/// </summary>
public partial class EntityModelPickerDialog : Window
{
    public EntityModelPickerDialog()
    {
        InitializeComponent();
    }
}
