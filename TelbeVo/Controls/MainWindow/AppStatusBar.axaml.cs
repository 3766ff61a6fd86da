using Avalonia.Controls;

namespace TelbeVo.Controls.MainWindow;

public partial class AppStatusBar : UserControl
{
    public AppStatusBar()
    {
        InitializeComponent();
    }
}
