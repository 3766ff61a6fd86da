/*
 * Shows a data-context property named by Path through a binding while unfocused, and edits a
 * detached copy of it while focused. Gaining focus drops the binding, reloads the text by
 * reflection unless ClearTextOnFocus is set, and selects it all. Losing focus reloads the text,
 * rebinds it, and applies CanStartEdit to IsEnabled. Enter runs Command with the typed text and
 * the data context, then clears focus. Escape only clears focus, so an edit reaches the data only
 * through the command.
 */
using Avalonia;
using Avalonia.Threading;
using System;
using System.Windows.Input;

namespace TelbeVo.Controls.Common;

using System.Reflection;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Interactivity;
using ViewModels.CommandArgs;

public class EnterEscTextBox : TextBox
{
    /// <summary>
    /// Disposing this on focus stops source updates from overwriting what the user is typing.
    /// </summary>
    private IDisposable _textBoxBinding;

    protected override Type StyleKeyOverride => typeof(TextBox);
    public static readonly StyledProperty<string> PathProperty = AvaloniaProperty.Register<EnterEscTextBox, string>(
        nameof(Path),
        null, false, BindingMode.OneWay);

    public static readonly StyledProperty<bool> ClearTextOnFocusProperty = AvaloniaProperty.Register<EnterEscTextBox, bool>(
        nameof(ClearTextOnFocus),
        false, false, BindingMode.OneWay);

    public static readonly StyledProperty<ICommand> CommandProperty = AvaloniaProperty.Register<EnterEscTextBox, ICommand>(
        nameof(Command),
        null, false, BindingMode.OneWay);

    public static readonly StyledProperty<bool> CanStartEditProperty = AvaloniaProperty.Register<EnterEscTextBox, bool>(
        nameof(CanStartEdit),
        true, false, BindingMode.OneWay);


    public string Path
    {
        get => GetValue(PathProperty);
        set => SetValue(PathProperty, value);
    }

    public bool ClearTextOnFocus
    {
        get => GetValue(ClearTextOnFocusProperty);
        set => SetValue(ClearTextOnFocusProperty, value);
    }

    public bool CanStartEdit
    {
        get => GetValue(CanStartEditProperty);
        set => SetValue(CanStartEditProperty, value);
    }

    public ICommand Command
    {
        get => GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Path must be set before initialization, because the binding is built from it here and
        // again on each focus loss.
        _textBoxBinding = Bind(TextBlock.TextProperty, new Binding(Path));
    }

    protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
    {
        base.OnPropertyChanged(change);

        // IsEnabled follows CanStartEdit only while the box is unfocused, so an edit in progress
        // is not cut off; OnLostFocus applies the pending value.
        if (change.Property.Name == "CanStartEdit")
        {
            if (change.NewValue is bool cse && !IsFocused)
            {
                IsEnabled = cse;
            }
        }
    }

    protected override void OnLostFocus(RoutedEventArgs e)
    {
        base.OnLostFocus(e);
        // Discards any uncommitted text and restores the property value before the binding is
        // reattached.
        Text = GetTextFromProperty();
        _textBoxBinding = Bind(TextBlock.TextProperty, new Binding(Path));
        SelectionStart = 0;
        SelectionEnd = 0;
        IsEnabled = CanStartEdit;
    }

    protected override void OnGotFocus(GotFocusEventArgs e)
    {
        base.OnGotFocus(e);
        _textBoxBinding?.Dispose();

        if (!ClearTextOnFocus)
        {
            Text = GetTextFromProperty();
        }

        // Posted so the selection is applied after focus handling finishes; with "abc" it spans 0
        // to 3.
        Dispatcher.UIThread.Post(() =>
        {
            if (Text is not null)
            {
                SelectionStart = 0;
                SelectionEnd = Text.Length;
            }
        });
    }

    private string GetTextFromProperty()
    {
        // A null DataContext or a missing public property ends in the exception below, and a value
        // that is not a string returns null.
        var type = DataContext?.GetType().GetProperty(Path);

        if (type == null)
        {
            throw new InvalidCastException(
                $"EnterEscTextBox require to have property {Path} in DataContext");
        }

        return type.GetValue(DataContext) as string;
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);

        if (e.Source is Control control)
        {
            var topLevel = TopLevel.GetTopLevel(control);
        
            if (topLevel != null)
            {
                if (e.Key == Key.Escape)
                {
                    topLevel.FocusManager?.ClearFocus();
                }
                else if (e.Key == Key.Enter)
                {
                    Command?.Execute(new NameChangedCommandArgs(Text, DataContext));
                
                    // Clearing focus is deferred until the command has run and this key event is
                    // done; the resulting OnLostFocus reloads the text from the property.
                    Dispatcher.UIThread.Post(() =>
                    {
                        topLevel.FocusManager?.ClearFocus();
                    });
                
                    // Only Enter is marked handled, so Escape still propagates.
                    e.Handled = true;
                }
            }
        }
    }
}
