using Avalonia.Controls;
using Avalonia.Input;
using ViewModels.MessageCenter;

namespace TelbeVo.Controls.MainWindow;

/// <summary>
/// The message center docked beside the tabs; a click on a message runs the view model's
/// MessageClickedCommand with that message.
/// </summary>
public partial class MessageCenterPanel : UserControl
{
    public MessageCenterPanel()
    {
        InitializeComponent();
        xe_Logs.Tapped += (_, _) =>
        {
            if (DataContext is IMessageCenterViewModel viewModel && xe_Logs.SelectedItem is { } message)
            {
                viewModel.MessageClickedCommand.Execute(message);
            }
        };
    }
}
