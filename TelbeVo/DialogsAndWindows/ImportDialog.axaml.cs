/*
 * Builds the import window and sends xe_NagiliMap canvas clicks to Canvas_OnPointerPressed.
 */
using Avalonia.Controls;
using TelbeVo.Controls.Import;

namespace TelbeVo.DialogsAndWindows;

public partial class ImportDialog : DragableWindow
{
    public ImportDialog()
    {
        InitializeComponent();
        // Must follow InitializeComponent, which assigns xe_NagiliMap from the markup.
        xe_NagiliMap.AttachToCanvasClickEvent(Canvas_OnPointerPressed);
    }
}
