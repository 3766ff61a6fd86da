using Avalonia.Controls;

namespace TelbeVo.Dialogs;

/// <summary>
/// The message center in its own window (IMessageCenterWindowViewModel).
/// </summary>
public partial class MessageCenterWindow : Window
{
    public MessageCenterWindow()
    {
        InitializeComponent();
    }
}
