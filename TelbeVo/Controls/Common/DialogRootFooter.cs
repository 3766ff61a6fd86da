/*
 * Defines a footer element for dialogs: a content control that carries a primary and a cancel
 * button's command, content, enabled flag, hotkey flag and close-flyout flag as styled properties.
 * It holds no logic of its own. It repeats DialogRoot's primary and cancel settings under the same
 * names and defaults, but has no close button command and no close-flyout-on-close flag. Every
 * value can be set directly, by a style or through a binding.
 */
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Metadata;

namespace TelbeVo.Controls.Common;

/// <summary>
/// Takes Content from ContentControl, so this class declares no Content property of its own.
/// </summary>
public class DialogRootFooter : ContentControl
{
    /// <summary>
    /// Both commands have no default and stay null until assigned or bound.
    /// </summary>
    public static readonly StyledProperty<ICommand> ButtonPrimaryCommandProperty =
        AvaloniaProperty.Register<DialogRootFooter, ICommand>(nameof(ButtonPrimaryCommand));

    public static readonly StyledProperty<ICommand> ButtonCancelCommandProperty =
        AvaloniaProperty.Register<DialogRootFooter, ICommand>(nameof(ButtonCancelCommand));

    public static readonly StyledProperty<object?> ButtonPrimaryContentProperty =
        AvaloniaProperty.Register<DialogRootFooter, object?>(nameof(ButtonPrimaryContent));

    /// <summary>
    /// Both enabled flags default to true, while both hotkey flags keep the bool default of false.
    /// </summary>
    public static readonly StyledProperty<bool> ButtonPrimaryEnabledProperty =
        AvaloniaProperty.Register<DialogRootFooter, bool>(nameof(ButtonPrimaryEnabled), defaultValue: true);
    
    public static readonly StyledProperty<bool> ButtonPrimaryHotkeyEnabledProperty =
        AvaloniaProperty.Register<DialogRootFooter, bool>(nameof(ButtonPrimaryHotkeyEnabled));

    public static readonly StyledProperty<object?> ButtonCancelContentProperty =
        AvaloniaProperty.Register<DialogRootFooter, object?>(nameof(ButtonCancelContent));

    public static readonly StyledProperty<bool> ButtonCancelEnabledProperty =
        AvaloniaProperty.Register<DialogRootFooter, bool>(nameof(ButtonCancelEnabled), defaultValue: true);
    
    public static readonly StyledProperty<bool> ButtonCancelHotkeyEnabledProperty =
        AvaloniaProperty.Register<DialogRootFooter, bool>(nameof(ButtonCancelHotkeyEnabled));

    /// <summary>
    /// Both close-flyout flags default to false.
    /// </summary>
    public static readonly StyledProperty<bool> CloseFlyoutOnPrimaryInvokedProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(CloseFlyoutOnPrimaryInvoked));

    public static readonly StyledProperty<bool> CloseFlyoutOnCancelInvokedProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(CloseFlyoutOnCancelInvoked));

    /// <summary>
    /// The wrappers only forward to GetValue and SetValue, with no validation or change handling.
    /// </summary>
    public ICommand? ButtonPrimaryCommand
    {
        get => GetValue(ButtonPrimaryCommandProperty);
        set => SetValue(ButtonPrimaryCommandProperty, value);
    }

    public ICommand? ButtonCancelCommand
    {
        get => GetValue(ButtonCancelCommandProperty);
        set => SetValue(ButtonCancelCommandProperty, value);
    }

    public object? ButtonPrimaryContent
    {
        get => GetValue(ButtonPrimaryContentProperty);
        set => SetValue(ButtonPrimaryContentProperty, value);
    }
    
    public object? ButtonCancelContent
    {
        get => GetValue(ButtonCancelContentProperty);
        set => SetValue(ButtonCancelContentProperty, value);
    }
    
    public bool ButtonPrimaryHotkeyEnabled
    {
        get => GetValue(ButtonPrimaryHotkeyEnabledProperty);
        set => SetValue(ButtonPrimaryHotkeyEnabledProperty, value);
    }
 
    public bool ButtonCancelHotkeyEnabled
    {
        get => GetValue(ButtonCancelHotkeyEnabledProperty);
        set => SetValue(ButtonCancelHotkeyEnabledProperty, value);
    }
    
    public bool CloseFlyoutOnPrimaryInvoked
    {
        get => GetValue(CloseFlyoutOnPrimaryInvokedProperty);
        set => SetValue(CloseFlyoutOnPrimaryInvokedProperty, value);
    }

    public bool CloseFlyoutOnCancelInvoked
    {
        get => GetValue(CloseFlyoutOnCancelInvokedProperty);
        set => SetValue(CloseFlyoutOnCancelInvokedProperty, value);
    }
    
    public bool ButtonPrimaryEnabled
    {
        get => GetValue(ButtonPrimaryEnabledProperty);
        set => SetValue(ButtonPrimaryEnabledProperty, value);
    }
 
    public bool ButtonCancelEnabled
    {
        get => GetValue(ButtonCancelEnabledProperty);
        set => SetValue(ButtonCancelEnabledProperty, value);
    }
}
