using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;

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
    public static readonly AttachedProperty<TeachingTip?> TeachingTipProperty =
        AvaloniaProperty.RegisterAttached<Control, TeachingTip?>("TeachingTip", typeof(TeachingTipBehaviors));

    public static void SetTeachingTip(Control target, TeachingTip tip)
    {
        target.SetValue(TeachingTipProperty, tip);
        // The tip is not in the tree: it takes the target's data context for its bindings.
        tip.Bind(StyledElement.DataContextProperty, target.GetObservable(StyledElement.DataContextProperty));
        var flyout = new Flyout { ShowMode = FlyoutShowMode.Standard };
        flyout.Bind(Flyout.ContentProperty, tip.GetObservable(TeachingTip.ContentProperty));

        void Update()
        {
            if (tip.IsVisible && tip.Content is not null && target.IsEffectivelyVisible && target.VisualRoot is not null)
            {
                flyout.Placement = tip.Placement;
                flyout.HorizontalOffset = tip.HorizontalOffset;
                if (!flyout.IsOpen)
                    flyout.ShowAt(target);
            }
            else if (flyout.IsOpen)
            {
                flyout.Hide();
            }
        }

        tip.PropertyChanged += (_, e) =>
        {
            if (e.Property == Visual.IsVisibleProperty || e.Property == TeachingTip.ContentProperty)
                Update();
        };
        target.AttachedToVisualTree += (_, _) => Update();
        target.DetachedFromVisualTree += (_, _) => flyout.Hide();
    }
}
