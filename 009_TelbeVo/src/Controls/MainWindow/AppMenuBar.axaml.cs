using Avalonia.Controls;
using TelbeVo.Controls.Common;

namespace TelbeVo.Controls.MainWindow;

public partial class AppMenuBar : UserControl
{
    public AppMenuBar()
    {
        // Loads the menu from XAML; named controls exist only after this.
        InitializeComponent();
    }
}
