/*
 * Defines a header element for dialogs: a content control that carries a title, a close command
 * and a close-flyout flag as styled properties with the same names as on DialogRoot. It holds no
 * logic, and its values can come from direct assignment, styles or bindings.
 */
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Metadata;

namespace TelbeVo.Controls.Common;

public class DialogRootHeader : ContentControl
{
    public static readonly StyledProperty<object?> TitleProperty =
        AvaloniaProperty.Register<DialogRootHeader, object?>(nameof(Title));

    /// <summary>
    /// No default, so the close command is null until assigned or bound. CloseFlyoutOnCloseInvoked
    /// keeps the bool default of false.
    /// </summary>
    public static readonly StyledProperty<ICommand> ButtonCloseCommandProperty =
        AvaloniaProperty.Register<DialogRootHeader, ICommand>(nameof(ButtonCloseCommand));

    public static readonly StyledProperty<bool> CloseFlyoutOnCloseInvokedProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(CloseFlyoutOnCloseInvoked));

    public object? Title 
    {
        get => GetValue(TitleProperty); 
        set => SetValue(TitleProperty, value); 
    }

    public ICommand? ButtonCloseCommand
    {
        get => GetValue(ButtonCloseCommandProperty);
        set => SetValue(ButtonCloseCommandProperty, value);
    }
    
    public bool CloseFlyoutOnCloseInvoked
    {
        get => GetValue(CloseFlyoutOnCloseInvokedProperty);
        set => SetValue(CloseFlyoutOnCloseInvokedProperty, value);
    }
}
