/*
 * Extends the stock expander with extra content slots, header sizing, a header flyout and a switch
 * that can block expanding. StyleKeyOverride makes styles and control themes match this type
 * instead of Expander, so its own template supplies the parts these properties feed. Once the
 * template is applied, a pointer release on the collapsed-content border opens the control, and
 * the Expanding event is cancelled while CanExpand is false.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace TelbeVo.Controls.Common;

public class TorvimexExpander : Expander {
    public static readonly StyledProperty<object> CollapsedContentProperty = AvaloniaProperty.Register<TorvimexExpander, object>(nameof(CollapsedContent));
    public static readonly StyledProperty<object> ExpandedContentProperty = AvaloniaProperty.Register<TorvimexExpander, object>(nameof(ExpandedContent));
    public static readonly StyledProperty<object> SubheaderContentProperty = AvaloniaProperty.Register<TorvimexExpander, object>(nameof(SubheaderContent));
    public static readonly StyledProperty<object> HeaderSideContentProperty = AvaloniaProperty.Register<TorvimexExpander, object>(nameof(HeaderSideContent));
    public static readonly StyledProperty<Thickness> ExpanderChevronMarginProperty = AvaloniaProperty.Register<TorvimexExpander, Thickness>(nameof(ExpanderChevronMargin));
    /// <summary>
    /// Defaults to true; while it is false, the Expanding handler cancels every attempt to expand.
    /// </summary>
    public static readonly StyledProperty<bool> CanExpandProperty = AvaloniaProperty.Register<TorvimexExpander, bool>(nameof(CanExpand), true);

    /// <summary>
    /// NaN by default, which Avalonia's Width and Height treat as automatic size.
    /// </summary>
    public static readonly StyledProperty<double> HeaderHeightProperty =
        AvaloniaProperty.Register<TorvimexExpander, double>(nameof(HeaderHeight), double.NaN);

    public static readonly StyledProperty<double> HeaderWidthProperty =
        AvaloniaProperty.Register<TorvimexExpander, double>(nameof(HeaderWidth), double.NaN);

    public static readonly StyledProperty<FlyoutBase> HeaderContextFlyoutProperty = AvaloniaProperty.Register<TorvimexExpander, FlyoutBase>(nameof(HeaderContextFlyout));

    protected override Type StyleKeyOverride => typeof(TorvimexExpander);

    protected override void OnApplyTemplate(TemplateAppliedEventArgs e) {
        base.OnApplyTemplate(e);

        // The border is looked up by name in the applied template; if the template has no such
        // border, no click handler is attached.
        if (e.NameScope.Find("PART_CollapsedContentBorder") is Border borderContent) {
            borderContent.PointerReleased += (s, args) => IsExpanded = true;
        }

        // Subscribes each time a template is applied; the handler reads CanExpand when the event
        // fires, so later changes to it take effect without subscribing again.
        Expanding += (s, args) => args.Cancel = !CanExpand;
    }

    public object CollapsedContent {
        get => GetValue(CollapsedContentProperty);
        set => SetValue(CollapsedContentProperty, value);
    }

    public object ExpandedContent {
        get => GetValue(ExpandedContentProperty);
        set => SetValue(ExpandedContentProperty, value);
    }

    public object SubheaderContent {
        get => GetValue(SubheaderContentProperty);
        set => SetValue(SubheaderContentProperty, value);
    }

    public object HeaderSideContent {
        get => GetValue(HeaderSideContentProperty);
        set => SetValue(HeaderSideContentProperty, value);
    }

    public Thickness ExpanderChevronMargin {
        get => GetValue(ExpanderChevronMarginProperty);
        set => SetValue(ExpanderChevronMarginProperty, value);
    }

    public bool CanExpand {
        get => GetValue(CanExpandProperty);
        set => SetValue(CanExpandProperty, value);
    }

    public double HeaderWidth {
        get => GetValue(HeaderWidthProperty);
        set => SetValue(HeaderWidthProperty, value);
    }

    public double HeaderHeight {
        get => GetValue(HeaderHeightProperty);
        set => SetValue(HeaderHeightProperty, value);
    }
    
    public FlyoutBase HeaderContextFlyout {
        get => GetValue(HeaderContextFlyoutProperty);
        set => SetValue(HeaderContextFlyoutProperty, value);
    }
}
