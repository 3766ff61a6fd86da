using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Threading;
using ViewModels.Teaching;

// In TelbeVo.Controls (not .Common) so the views' bare name TeachingTip means this control and not
// the enum ViewModels.Teaching.TeachingTip they also import.
namespace TelbeVo.Controls;

/// <summary>
/// A teaching tip: its Content (a teaching-tip view model) is shown in a flyout next to the control
/// it is attached to (TeachingTipBehaviors.SetTeachingTip) while IsVisible is true.
/// </summary>
public class TeachingTip : Control
{
    public static readonly StyledProperty<object?> ContentProperty =
        AvaloniaProperty.Register<TeachingTip, object?>(nameof(Content));

    public static readonly StyledProperty<PlacementMode> PlacementProperty =
        AvaloniaProperty.Register<TeachingTip, PlacementMode>(nameof(Placement), PlacementMode.Bottom);

    public static readonly StyledProperty<double> HorizontalOffsetProperty =
        AvaloniaProperty.Register<TeachingTip, double>(nameof(HorizontalOffset));

    public object? Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public PlacementMode Placement { get => GetValue(PlacementProperty); set => SetValue(PlacementProperty, value); }
    public double HorizontalOffset { get => GetValue(HorizontalOffsetProperty); set => SetValue(HorizontalOffsetProperty, value); }
}

public static class TeachingTipBehaviors
{
    /// <summary>
    /// Raised once a window has closed and its owner has been raised.
    /// </summary>
    private static event Action? WindowClosed;

    static TeachingTipBehaviors()
    {
        Window.WindowClosedEvent.AddClassHandler<Window>((_, _) => Dispatcher.UIThread.Post(() => WindowClosed?.Invoke()));
    }

    public static readonly AttachedProperty<TeachingTip?> TeachingTipProperty =
        AvaloniaProperty.RegisterAttached<Control, TeachingTip?>("TeachingTip", typeof(TeachingTipBehaviors));

    public static void SetTeachingTip(Control target, TeachingTip tip)
    {
        target.SetValue(TeachingTipProperty, tip);
        // The tip is not in the tree: it takes the target's data context for its bindings.
        tip.Bind(StyledElement.DataContextProperty, target.GetObservable(StyledElement.DataContextProperty));
        var content = new ContentControl { ContentTemplate = new FuncDataTemplate<object>((viewModel, _) => BuildTipView(viewModel)) };
        content.Bind(ContentControl.ContentProperty, tip.GetObservable(TeachingTip.ContentProperty));
        // A click beside the tip reaches what was clicked and leaves the tip open: it stays drawn by
        // its target while it is to be shown, and only Update or the target's detaching hides it.
        var flyout = new Flyout { ShowMode = FlyoutShowMode.Standard, Content = content, OverlayDismissEventPassThrough = true };
        var hiding = false;
        flyout.Closing += (_, e) => e.Cancel = !hiding;

        void Hide()
        {
            hiding = true;
            flyout.Hide();
            hiding = false;
        }

        void Update()
        {
            if (tip.IsVisible && tip.Content is not null && target.IsEffectivelyVisible && TopLevel.GetTopLevel(target) is { } window)
            {
                flyout.Placement = tip.Placement;
                flyout.HorizontalOffset = tip.HorizontalOffset;
                // The open tip's overlay lets all pointer input through to its window, the wheel too:
                // otherwise no list under it scrolls by the wheel while the tip is shown.
                flyout.OverlayInputPassThroughElement = window;
                if (!flyout.IsOpen)
                    flyout.ShowAt(target);
            }
            else if (flyout.IsOpen)
            {
                Hide();
            }
        }

        // A window raised again when a dialog closes covers an open tip: the tip is drawn again on top.
        void Redraw()
        {
            if (flyout.IsOpen)
            {
                Hide();
                Update();
            }
        }

        tip.PropertyChanged += (_, e) =>
        {
            if (e.Property == Visual.IsVisibleProperty || e.Property == TeachingTip.ContentProperty)
                Update();
        };
        target.AttachedToVisualTree += (_, _) =>
        {
            WindowClosed += Redraw;
            Update();
        };
        target.DetachedFromVisualTree += (_, _) =>
        {
            WindowClosed -= Redraw;
            Hide();
        };
        if (TopLevel.GetTopLevel(target) is not null)
            WindowClosed += Redraw;
    }

    /// <summary>
    /// The tip: the title and sentence of its kind (picked by its view model's tip interface) and a
    /// button for each action its view model offers (Dismiss, RemindLater, Accept, Decline, TryItOut);
    /// the others are left out.
    /// </summary>
    private static Control BuildTipView(object? viewModel)
    {
        var (titleText, sentenceText) = viewModel switch
        {
            ITeachingTipSaveLoadViewModel => (Properties.Resources.TeachingTip_SaveLoad_Title, Properties.Resources.TeachingTip_SaveLoad_Text),
            ITeachingTipOfflineModeViewModel => (Properties.Resources.TeachingTip_OfflineMode_Title, Properties.Resources.TeachingTip_OfflineMode_Text),
            ITeachingTipOpenDevicesTabViewModel => (Properties.Resources.TeachingTip_OpenDevicesTab_Title, Properties.Resources.TeachingTip_OpenDevicesTab_Text),
            ITeachingTipAddDevicesViewModel => (Properties.Resources.TeachingTip_AddDevices_Title, Properties.Resources.TeachingTip_AddDevices_Text),
            ITeachingTipDiagonalConnectionViewModel => (Properties.Resources.TeachingTip_DiagonalConnection_Title, Properties.Resources.TeachingTip_DiagonalConnection_Text),
            ITeachingTipSurveyViewModel => (Properties.Resources.TeachingTip_Survey_Title, Properties.Resources.TeachingTip_Survey_Text),
            _ => (string.Empty, string.Empty)
        };
        var title = new TextBlock { Text = titleText, FontWeight = Avalonia.Media.FontWeight.SemiBold, MaxWidth = 280, TextWrapping = Avalonia.Media.TextWrapping.Wrap };
        var sentence = new TextBlock { Text = sentenceText, MaxWidth = 280, TextWrapping = Avalonia.Media.TextWrapping.Wrap };
        var buttons = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8, HorizontalAlignment = HorizontalAlignment.Right };
        foreach (var (command, text) in new[] { ("TryItOutCommand", "Try it out"), ("AcceptCommand", "OK"), ("DeclineCommand", "No, thanks"), ("RemindLaterCommand", "Remind me later"), ("DismissCommand", "Dismiss") })
        {
            if (viewModel?.GetType().GetProperty(command) is null)
                continue;
            var button = new Button { Content = text };
            button.Bind(Button.CommandProperty, new Binding(command));
            buttons.Children.Add(button);
        }
        return new StackPanel { Spacing = 12, Margin = new Thickness(4), Children = { title, sentence, buttons } };
    }
}
