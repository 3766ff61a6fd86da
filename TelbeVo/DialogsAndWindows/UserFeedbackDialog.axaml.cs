using Avalonia.Controls;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Feedback form sent through the user-feedback service (Sentry, no DSN: nothing leaves the machine).
/// </summary>
public partial class UserFeedbackDialog : Window
{
    public UserFeedbackDialog()
    {
        InitializeComponent();
    }
}
