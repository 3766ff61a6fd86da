using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// The generic modal dialog: title, content (text or one of the dialog contents), an optional text
/// box and up to three buttons, all from its ITorvimexDialogViewModel.
/// </summary>
public partial class TorvimexDialog : Window
{
    public TorvimexDialog()
    {
        InitializeComponent();
    }
}
