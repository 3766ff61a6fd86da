/*
 * Defines the outer frame for a dialog: a templated control whose styled properties carry the
 * title, body content, title bar and footer parts, and the settings for a primary, a cancel and a
 * close button. Every value lives in Avalonia's property store, so it can be set directly, by a
 * style or through a binding, and the control template reads it from there. The only code with
 * logic is OnApplyTemplate, which runs after the template is built and keeps a reference to the
 * template's Border named TitleBar for callers to read through TitleBarControl.
 */
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Metadata;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Metadata;
using Avalonia.Styling;

namespace TelbeVo.Controls.Common;

/// <summary>
/// Declares that the template is expected to contain a Border named TitleBar. OnApplyTemplate looks
/// it up by this same string, so the attribute, the lookup and the template must be renamed
/// together.
/// </summary>
[TemplatePart("TitleBar", typeof(Border))]
public class DialogRoot : TemplatedControl
{
    /// <summary>
    /// The three commands have no default, so each is null until something assigns or binds it.
    /// </summary>
    public static readonly StyledProperty<ICommand> ButtonPrimaryCommandProperty =
        AvaloniaProperty.Register<DialogRoot, ICommand>(nameof(ButtonPrimaryCommand));

    public static readonly StyledProperty<ICommand> ButtonCancelCommandProperty =
        AvaloniaProperty.Register<DialogRoot, ICommand>(nameof(ButtonCancelCommand));

    public static readonly StyledProperty<ICommand> ButtonCloseCommandProperty =
        AvaloniaProperty.Register<DialogRoot, ICommand>(nameof(ButtonCloseCommand));

    /// <summary>
    /// The button contents are typed object, so a string or a whole control tree can be supplied.
    /// </summary>
    public static readonly StyledProperty<object?> ButtonPrimaryContentProperty =
        AvaloniaProperty.Register<DialogRoot, object?>(nameof(ButtonPrimaryContent));

    public static readonly StyledProperty<object?> ButtonCancelContentProperty =
        AvaloniaProperty.Register<DialogRoot, object?>(nameof(ButtonCancelContent));
    
    /// <summary>
    /// Both hotkey flags keep the bool default of false, so hotkeys are off until they are set to
    /// true.
    /// </summary>
    public static readonly StyledProperty<bool> ButtonPrimaryHotkeyEnabledProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(ButtonPrimaryHotkeyEnabled));
 
    public static readonly StyledProperty<bool> ButtonCancelHotkeyEnabledProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(ButtonCancelHotkeyEnabled));
 
    /// <summary>
    /// Both enabled flags default to true, so the primary and cancel buttons start enabled unless a
    /// value is given.
    /// </summary>
    public static readonly StyledProperty<bool> ButtonPrimaryEnabledProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(ButtonPrimaryEnabled), defaultValue: true);
 
    public static readonly StyledProperty<bool> ButtonCancelEnabledProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(ButtonCancelEnabled), defaultValue: true);

    public static readonly StyledProperty<object?> TitleProperty =
        AvaloniaProperty.Register<DialogRoot, object?>(nameof(Title));

    public static readonly StyledProperty<object?> ContentProperty =
        AvaloniaProperty.Register<DialogRoot, object?>(nameof(Content));

    public static readonly StyledProperty<object?> TitleBarContentProperty =
        AvaloniaProperty.Register<DialogRoot, object?>(nameof(TitleBarContent));

    public static readonly StyledProperty<object?> FooterContentProperty =
        AvaloniaProperty.Register<DialogRoot, object?>(nameof(FooterContent));

    /// <summary>
    /// The title bar and footer templates may stay null. In that case nothing from them is applied.
    /// </summary>
    public static readonly StyledProperty<ControlTemplate?> TitleBarTemplateProperty =
        AvaloniaProperty.Register<DialogRoot, ControlTemplate?>(nameof(TitleBarTemplate));

    public static readonly StyledProperty<ControlTemplate?> FooterTemplateProperty =
        AvaloniaProperty.Register<DialogRoot, ControlTemplate?>(nameof(FooterTemplate));

    /// <summary>
    /// All three close-flyout flags default to false.
    /// </summary>
    public static readonly StyledProperty<bool> CloseFlyoutOnCloseInvokedProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(CloseFlyoutOnCloseInvoked));

    public static readonly StyledProperty<bool> CloseFlyoutOnPrimaryInvokedProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(CloseFlyoutOnPrimaryInvoked));

    public static readonly StyledProperty<bool> CloseFlyoutOnCancelInvokedProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(CloseFlyoutOnCancelInvoked));

    /// <summary>
    /// Defaults to true, so the footer counts as visible unless this is turned off.
    /// </summary>
    public static readonly StyledProperty<bool> IsFooterVisibleProperty =
        AvaloniaProperty.Register<DialogRoot, bool>(nameof(IsFooterVisible), defaultValue: true);

    /// <summary>
    /// Each wrapper only forwards to GetValue and SetValue. A value set here is a local value, and
    /// it wins over a value from a style under Avalonia's priority rules.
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

    public ICommand? ButtonCloseCommand
    {
        get => GetValue(ButtonCloseCommandProperty);
        set => SetValue(ButtonCloseCommandProperty, value);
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

    public object? Title 
    {
        get => GetValue(TitleProperty); 
        set => SetValue(TitleProperty, value); 
    }

    /// <summary>
    /// The [Content] attribute sends child elements written inside DialogRoot in XAML to this
    /// property.
    /// </summary>
    [Content]
    public object? Content
    {
        get => GetValue(ContentProperty); 
        set => SetValue(ContentProperty, value); 
    }

    public object? TitleBarContent 
    {
        get => GetValue(TitleBarContentProperty); 
        set => SetValue(TitleBarContentProperty, value); 
    }

    public object? FooterContent
    {
        get => GetValue(FooterContentProperty); 
        set => SetValue(FooterContentProperty, value); 
    }

    public ControlTemplate? TitleBarTemplate 
    {
        get => GetValue(TitleBarTemplateProperty); 
        set => SetValue(TitleBarTemplateProperty, value); 
    }

    public ControlTemplate? FooterTemplate
    {
        get => GetValue(FooterTemplateProperty); 
        set => SetValue(FooterTemplateProperty, value); 
    }

    public bool CloseFlyoutOnCloseInvoked
    {
        get => GetValue(CloseFlyoutOnCloseInvokedProperty);
        set => SetValue(CloseFlyoutOnCloseInvokedProperty, value);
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
    
    public bool IsFooterVisible
    {
        get => GetValue(IsFooterVisibleProperty);
        set => SetValue(IsFooterVisibleProperty, value);
    }

    /// <summary>
    /// Null until a template is applied, and null when the template holds no part named TitleBar.
    /// </summary>
    public Control? TitleBarControl => _titleBarControl;
    private Control? _titleBarControl;

    /// <summary>
    /// Runs each time a template is applied. The base call comes first, and the lookup then
    /// replaces the stored reference, so a Border from an earlier template is not kept.
    /// </summary>
    protected override void OnApplyTemplate(TemplateAppliedEventArgs e)
    {
        base.OnApplyTemplate(e);

        // The search covers only the template's own name scope, not the names in the view where
        // the dialog is placed.
        _titleBarControl = e.NameScope.Find<Border>("TitleBar");
    }
}
