using Avalonia.Controls;
using TelbeVo.Controls.Import;
using TelbeVo.Model.GeneratedModels;
using TelbeVo.ViewModels;
using TelbeVo.ViewModels.Base;

namespace TelbeVo.DialogsAndWindows;

public partial class ImportDialog : DragableWindow
{
    /// <summary>
    /// Code-behind only loads the XAML; window dragging comes from the DragableWindow base class.
    /// </summary>
    public ImportDialog()
    {
        // Must run first so that XAML-declared controls exist before anything uses them.
        InitializeComponent();
    }
}
