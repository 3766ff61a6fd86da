/*
 * A templated Avalonia control that exposes two styleable boolean states, connection and online
 * mode, for its control template to bind to.
 */
using Avalonia;
using Avalonia.Controls.Primitives;

namespace TelbeVo.Controls.Common;

public class InterfaceIcon : TemplatedControl
{
    /// <summary>
    /// Defaults to false, so a new icon starts disconnected until this is set.
    /// </summary>
    public static readonly StyledProperty<bool> IsConnectedProperty =
        AvaloniaProperty.Register<InterfaceIcon, bool>(nameof(IsConnected), false);

    /// <summary>
    /// Unlike IsConnected, this defaults to true.
    /// </summary>
    public static readonly StyledProperty<bool> IsOnlineModeProperty =
        AvaloniaProperty.Register<InterfaceIcon, bool>(nameof(IsOnlineMode), true);

    public bool IsConnected
    {
        get => GetValue(IsConnectedProperty);
        set => SetValue(IsConnectedProperty, value);
    }

    public bool IsOnlineMode
    {
        get => GetValue(IsOnlineModeProperty);
        set => SetValue(IsOnlineModeProperty, value);
    }
}
