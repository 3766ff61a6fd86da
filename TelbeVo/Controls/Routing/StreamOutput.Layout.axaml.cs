/*
 * Builds the StreamOutput control's visual tree in code. It registers converters as deferred
 * resources, adds class-based styles, and assembles a TorvimexExpander whose header, subheader,
 * side, collapsed and expanded parts each come from a factory method. Elements that are looked up
 * by name are registered in one NameScope that is created first, attached to the control and
 * completed only after every part exists. Data bindings use paths relative to the DataContext.
 * Commands bind to this control's own properties, and enabled states come from
 * NotPendingOperation. The styles take effect through the class names and element names that the
 * factory methods assign.
 */
#pragma warning disable CS8669 // nullable file, but reference types are not nullable
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Text.Json.Nodes;
using Avalonia;
using Avalonia.Collections;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Primitives.PopupPositioning;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using CommunityToolkit.Mvvm.Input;
using NLog;
using TelbeVo;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Common.DataTable;
using TelbeVo.XamlUtils;
using ViewModels;
using ViewModels.Routing;
using AppResources = TelbeVo.Properties.Resources;
using SvgIcon = TelbeVo.Controls.Common.Svg;

namespace TelbeVo.Controls.Routing;

public partial class StreamOutput : UserControl
{
    /// <summary>
    /// The order matters. Resources are added before FindResource is called, and styles are added
    /// before content. The name scope is attached and completed last, after every factory method
    /// has registered its names. AddDeferred builds each converter only on its first lookup, so the
    /// FindResource call here creates DescriptionConverter. That one instance is then shared by
    /// every ListenerCountBinding in the subheader.
    /// </summary>
    private void InitializeComponent()
    {
        var nameScope = new NameScope();
        var serviceProvider = new UriContextProvider();

        Name = "thisControl";
        nameScope.Register("thisControl", this);

        var resources = (ResourceDictionary)Resources;
        resources.AddDeferred("DescriptionConverter", CreateDescriptionConverter);
        resources.AddDeferred("StreamCornerConverter", CreateStreamCornerConverter);
        resources.AddDeferred("MathAddConverter", CreateMathAddConverter);
        resources.AddDeferred("FirstOrNullConverter", CreateFirstOrNullConverter);
        resources.AddDeferred("IsEqualEnumConverter", CreateIsEqualEnumConverter);
        resources.AddDeferred("IsNotEqualEnumConverter", CreateIsNotEqualEnumConverter);
        var descriptionConverter = this.FindResource("DescriptionConverter") as IValueConverter;

        AddStyles(serviceProvider);

        var expander = new TorvimexExpander
        {
            ExpanderChevronMargin = new Thickness(8, 0, 8, 0),
        };
        expander.SetValue(TorvimexExpander.HeaderHeightProperty, StaticResource("RoutingTalkersStreamInputHeaderHeight"));
        expander.Bind(Expander.IsExpandedProperty, new Binding("IsExpanded"));
        expander.Bind(TorvimexExpander.CanExpandProperty, new Binding("CanExpand"));
        expander.HeaderContextFlyout = CreateHeaderContextFlyout(nameScope, serviceProvider);
        expander.Header = CreateHeader(nameScope);
        expander.SubheaderContent = CreateSubheader(nameScope, serviceProvider, descriptionConverter);
        expander.HeaderSideContent = CreateHeaderSide(nameScope);
        expander.CollapsedContent = CreateCollapsedContent();
        expander.ExpandedContent = CreateExpandedContent();
        Content = expander;

        NameScope.SetNameScope(this, nameScope);
        nameScope.Complete();
    }

    /// <summary>
    /// Every style is added to this control's Styles, so it reaches only descendants of this
    /// control. The serviceProvider gives PrefixTextTrimmingExtension the IUriContext it may
    /// request in ProvideValue.
    /// </summary>
    private void AddStyles(IServiceProvider serviceProvider)
    {
        // The edit flyout's width is bound to this control's Bounds.Width, so the editor is always
        // as wide as the whole control. The flyout is anchored top-left with bottom-right gravity
        // and shifted by -34 horizontally and -8 vertically from that anchor.
        Styles.Add(new Style(x => x.OfType<EditableFlyoutText>().Class("HeaderText"))
        {
            Setters =
            {
                new Setter(TemplatedControl.ForegroundProperty, DynamicResource("Purple4Brush")),
                new Setter(TemplatedControl.FontSizeProperty, 13d),
                new Setter(TemplatedControl.FontFamilyProperty, StaticResource("DefaultFontFamily")),
                new Setter(EditableFlyoutText.FlyoutHeightProperty, 30d),
                new Setter(EditableFlyoutText.FlyoutWidthProperty, new Binding("Bounds.Width") { Source = this }),
                new Setter(EditableFlyoutText.FlyoutPlacementProperty, PlacementMode.AnchorAndGravity),
                new Setter(EditableFlyoutText.FlyoutPlacementAnchorProperty, PopupAnchor.TopLeft),
                new Setter(EditableFlyoutText.FlyoutPlacementGravityProperty, PopupGravity.BottomRight),
                new Setter(EditableFlyoutText.FlyoutVerticalOffsetProperty, -8d),
                new Setter(EditableFlyoutText.FlyoutHorizontalOffsetProperty, -34d),
            },
            Children =
            {
                new Style(x => x.Nesting().Descendant().OfType<TextBlock>())
                {
                    // TextBlocks inside the header's editable text trim from the start of the
                    // text, via the prefix trimming value, not from the end.
                    Setters =
                    {
                        new Setter(TextBlock.TextTrimmingProperty, new PrefixTextTrimmingExtension().ProvideValue(serviceProvider)),
                    },
                },
            },
        });

        // The collapsed box is rounded only on its right side, with corners 0, 8, 8, 0, and shows
        // the left void. Both the isDistincted class and pointer hover switch it to the same Gray0
        // background, so a distincted stream looks like a hovered one.
        Styles.Add(new Style(x => x.OfType<TorvimexBox>().Class("CollapsedStream"))
        {
            Setters =
            {
                new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Gray3Brush")),
                new Setter(Decorator.PaddingProperty, new Thickness(10, 10, 12, 10)),
                new Setter(TorvimexBox.CornerRadiusProperty, new CornerRadius(0, 8, 8, 0)),
                new Setter(TorvimexBox.IsLeftVoidVisibleProperty, true),
                new Setter(Layoutable.HeightProperty, StaticResource("RoutingTalkersStreamInputCollapsedItemHeight")),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand)),
            },
            Children =
            {
                new Style(x => x.Nesting().Class("isDistincted"))
                {
                    Setters = { new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Gray0Brush")) },
                },
                new Style(x => x.Nesting().Class(":pointerover"))
                {
                    Setters = { new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Gray0Brush")) },
                },
            },
        });

        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("CollapsedHeader"))
        {
            Setters =
            {
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, StaticResource("DefaultFontFamily")),
            },
        });

        // Used by the subheader's none, multi and single-listener texts. The 175 cap on width
        // makes the prefix trimming take effect on long listener names.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("HeaderBottomLine"))
        {
            Setters =
            {
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, StaticResource("DefaultFontFamily")),
                new Setter(TextBlock.TextTrimmingProperty, new PrefixTextTrimmingExtension().ProvideValue(serviceProvider)),
                new Setter(Layoutable.MaxWidthProperty, 175d),
            },
        });

        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("PresentationTime"))
        {
            Setters =
            {
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, StaticResource("DefaultFontFamily")),
            },
        });

        // Like HeaderBottomLine, but with a wider 190 cap and a prefix length of 20 passed to the
        // trimming extension. It also sets its own margins and alignment.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("ExpandedName"))
        {
            Setters =
            {
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left),
                new Setter(Layoutable.MarginProperty, new Thickness(13, 0, 5, 0)),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, StaticResource("DefaultFontFamily")),
                new Setter(TextBlock.TextTrimmingProperty, new PrefixTextTrimmingExtension { PrefixLength = 20 }.ProvideValue(serviceProvider)),
                new Setter(Layoutable.MaxWidthProperty, 190d),
            },
        });

        // This is the base look of the channel-number box: Gray1 fill with a 1-pixel Gray3 border
        // and the left void shown.
        Styles.Add(new Style(x => x.OfType<TorvimexBox>().Class("ChannelNumber"))
        {
            Setters =
            {
                new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Gray1Brush")),
                new Setter(TorvimexBox.IsLeftVoidVisibleProperty, true),
                new Setter(TorvimexBox.BorderBrushProperty, DynamicResource("Gray3Brush")),
                new Setter(TorvimexBox.BorderThicknessProperty, 1d),
            },
        });

        // This is a separate top-level style that needs both classes at once. It is added after
        // the base ChannelNumber style, so its Purple2 background wins whenever both styles match.
        Styles.Add(new Style(x => x.OfType<TorvimexBox>().Class("ChannelNumber").Class("isDistincted"))
        {
            Setters = { new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Purple2Brush")) },
        });

        // The row height comes from an application resource that is read once. The last nested
        // rule means that hovering anywhere on the channel row also turns its ChannelNumber box
        // Purple2, matching the isDistincted variant.
        Styles.Add(new Style(x => x.OfType<Border>().Class("StreamChannel"))
        {
            Setters =
            {
                new Setter(Border.BackgroundProperty, DynamicResource("Gray3Brush")),
                new Setter(Layoutable.HeightProperty, StaticResource("RoutingTalkersStreamInputItemHeight")),
            },
            Children =
            {
                new Style(x => x.Nesting().Class("isDistincted"))
                {
                    Setters = { new Setter(Border.BackgroundProperty, DynamicResource("Purple1Brush")) },
                },
                new Style(x => x.Nesting().Class(":pointerover"))
                {
                    Setters = { new Setter(Border.BackgroundProperty, DynamicResource("Purple1Brush")) },
                },
                new Style(x => x.Nesting().Class(":pointerover").Descendant().OfType<TorvimexBox>().Class("ChannelNumber"))
                {
                    Setters = { new Setter(TorvimexBox.BackgroundProperty, DynamicResource("Purple2Brush")) },
                },
            },
        });

        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("FlyoutTitle"))
        {
            Setters =
            {
                new Setter(TextBlock.FontFamilyProperty, StaticResource("DefaultFontFamily")),
                new Setter(TextBlock.FontSizeProperty, 15d),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray6Brush")),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(Layoutable.MarginProperty, new Thickness(8, 0, 8, 0)),
            },
        });

        // Inside a table with this class, each Border that is a direct child of a DockPanel is
        // reduced to a 1-pixel bottom border. The listeners table in the subheader opts into this.
        Styles.Add(new Style(x => x.OfType<DataTable>().Class("DataTableTopBorderFix"))
        {
            Children =
            {
                new Style(x => x.Nesting().Descendant().OfType<DockPanel>().Child().OfType<Border>())
                {
                    Setters = { new Setter(Border.BorderThicknessProperty, new Thickness(0, 0, 0, 1)) },
                },
            },
        });

        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("ListenerName"))
        {
            Setters =
            {
                new Setter(TextBlock.FontFamilyProperty, StaticResource("DefaultFontFamily")),
                new Setter(TextBlock.FontSizeProperty, 13d),
                new Setter(TextBlock.ForegroundProperty, DynamicResource("Gray6Brush")),
            },
        });

        // Height 28 and corner radius 14, half the side, make the button a circle.
        Styles.Add(new Style(x => x.OfType<Button>().Class("GoToListenerIconButton"))
        {
            Setters =
            {
                new Setter(TemplatedControl.BackgroundProperty, DynamicResource("Gray2Brush")),
                new Setter(Layoutable.HeightProperty, 28d),
                new Setter(Layoutable.WidthProperty, 28d),
                new Setter(TemplatedControl.PaddingProperty, new Thickness(0)),
                new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(14)),
            },
        });

        // The hover background goes on the template's PART_ContentPresenter, not on the Button, so
        // the presenter inside the template is what repaints on pointer over.
        Styles.Add(new Style(x => x.OfType<Button>().Class("GoToListenerIconButton").Class(":pointerover")
            .Template().OfType<ContentPresenter>().Name("PART_ContentPresenter"))
        {
            Setters = { new Setter(ContentPresenter.BackgroundProperty, DynamicResource("Gray3Brush")) },
        });

        // This applies to every FlyoutButton in the control. A value set directly on a button
        // overrides it. For example, the listeners button sets FlyoutMaxHeight to 365, so it gets
        // 365, not 370.
        Styles.Add(new Style(x => x.OfType<FlyoutButton>())
        {
            Setters =
            {
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(FlyoutButton.FlyoutMaxHeightProperty, 370d),
                new Setter(FlyoutButton.FlyoutWidthProperty, 288d),
                new Setter(FlyoutButton.FlyoutPlacementProperty, PlacementMode.TopEdgeAlignedRight),
                new Setter(FlyoutButton.FlyoutHorizontalOffsetProperty, 13d),
                new Setter(FlyoutButton.FlyoutVerticalOffsetProperty, 3d),
            },
            Children =
            {
                new Style(x => x.Nesting().Name("xe_PresentationTimeButton"))
                {
                    // The latency button's tooltip changes to the error hint while it carries the
                    // Error class, which is bound to IsPresentationTimeErrorSet.
                    Setters = { new Setter(ToolTip.TipProperty, AppResources.Routing_Matrix_LatencyButtonHint) },
                    Children =
                    {
                        new Style(x => x.Nesting().Class("Error"))
                        {
                            Setters = { new Setter(ToolTip.TipProperty, AppResources.Routing_Matrix_LatencyButtonErrorHint) },
                        },
                    },
                },
            },
        });

        // ShowOnDisabled lets the "not available" tooltip appear even while the radio button with
        // this class is disabled.
        Styles.Add(new Style(x => x.OfType<RadioButton>().Class("IsPresentationTimeTooShort"))
        {
            Setters =
            {
                new Setter(ToolTip.TipProperty, AppResources.Routing_SetPresentationTime_NotAvailable),
                new Setter(ToolTip.ShowOnDisabledProperty, true),
            },
        });

        // This matches only Buttons that are direct children of a MultipleListeners FlyoutButton.
        // They are shrunk to 16 by 16 and given a fully transparent brush, whose alpha byte is
        // zero.
        Styles.Add(new Style(x => x.OfType<FlyoutButton>().Class("MultipleListeners").Child().OfType<Button>())
        {
            Setters =
            {
                new Setter(Layoutable.HeightProperty, 16d),
                new Setter(Layoutable.WidthProperty, 16d),
                new Setter(TemplatedControl.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFF)),
            },
        });

        // An 8 by 8 border with radius 4 renders as a round dot. It is grey by default and green
        // while the isSignalPresent class is set.
        Styles.Add(new Style(x => x.OfType<Border>().Class("Signaling"))
        {
            Setters =
            {
                new Setter(Layoutable.WidthProperty, 8d),
                new Setter(Layoutable.HeightProperty, 8d),
                new Setter(Border.CornerRadiusProperty, new CornerRadius(4)),
                new Setter(Border.BackgroundProperty, DynamicResource("Gray4Brush")),
            },
            Children =
            {
                new Style(x => x.Nesting().Class("isSignalPresent"))
                {
                    Setters = { new Setter(Border.BackgroundProperty, DynamicResource("Green4Brush")) },
                },
            },
        });
    }

    /// <summary>
    /// The header's right-click menu has a single item that opens the inline name editor of the
    /// EditableFlyoutText built in CreateHeader.
    /// </summary>
    private Flyout CreateHeaderContextFlyout(INameScope nameScope, IServiceProvider serviceProvider)
    {
        // The icon's width is fixed and its height is left to the element, so the SVG scales by
        // width.
        var editIcon = new SvgIcon(serviceProvider)
        {
            VerticalAlignment = VerticalAlignment.Center,
            Path = "/Assets/Icons/edit.svg",
            Width = 14,
        };
        // The foreground is bound through a dynamic resource, so the icon colour follows theme
        // changes.
        editIcon.Bind(SvgIcon.ForegroundProperty, DynamicResource("Purple4Brush"));

        var editMenuItem = new MenuItem
        {
            Header = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Spacing = 6,
                Children =
                {
                    editIcon,
                    new TextBlock
                    {
                        VerticalAlignment = VerticalAlignment.Center,
                        Text = AppResources.Routing_Talkers_Edit_Stream_Name,
                    },
                },
            },
        };
        // The command is the header text's OpenFlyout member, found by element name. The name
        // scope is passed explicitly and held weakly, so the lookup uses the scope where
        // CreateHeader registers that name. That registration happens only after this binding is
        // created, which is why the name is resolved later, not here.
        editMenuItem.Bind(MenuItem.CommandProperty, new Binding("OpenFlyout")
        {
            ElementName = "EditableFlyoutText_Header_Name",
            NameScope = new WeakReference<INameScope>(nameScope),
        });
        // Invoking the item also closes the context flyout, so the menu does not stay open over
        // the editor.
        FlyoutBehaviors.SetCloseOnInvoke(editMenuItem, true);
        // The item is disabled while the main window reports processing, so no rename can start
        // during a pending operation.
        editMenuItem.Bind(InputElement.IsEnabledProperty, NotPendingOperation());

        // The menu opens at the pointer position, moved 10 pixels to the left.
        return new Flyout
        {
            Placement = PlacementMode.Pointer,
            HorizontalOffset = -10,
            Content = new Menu { Items = { editMenuItem } },
        };
    }

    private Panel CreateHeader(INameScope nameScope)
    {
        // Editing opens only from the context menu, because IsEditOnClickEnabled is false. The
        // label shows CommonName formatted as "Output - {0}", and Path names the member being edited.
        var headerName = new EditableFlyoutText
        {
            Name = "EditableFlyoutText_Header_Name",
            Margin = new Thickness(0, 6, 0, 2),
            Classes = { "HeaderText", "WithToolTip" },
            Path = "CommonName",
            IsEditOnClickEnabled = false,
        };
        // This registration is what the context menu's ElementName binding resolves against.
        nameScope.Register("EditableFlyoutText_Header_Name", headerName);
        Grid.SetColumn(headerName, 1);
        // For example, a CommonName of "Main" is displayed as "Output - Main". The editor itself
        // works on the raw CommonName given by Path.
        headerName.Bind(EditableFlyoutText.TextProperty, new Binding("CommonName") { StringFormat = "Output - {0}" });
        // The rename command comes from this control's RenameTalkerStreamCommand property, not
        // from the DataContext. The binding path is taken from the property's Name so the two stay
        // in sync.
        headerName.Bind(EditableFlyoutText.CommandProperty, new Binding(RenameTalkerStreamCommandProperty.Name) { Source = this });

        return new Panel
        {
            Classes = { "DefaultFlyoutMenuHost" },
            Children = { headerName },
        };
    }

    /// <summary>
    /// Builds the line under the header. It holds three listener descriptions (multi, none and
    /// single) and a button that opens the list of listeners. Which of them are visible depends on
    /// DescriptionConverter's result for ListenerStreamPairs.Count with the parameter "None",
    /// "Single" or "Multi".
    /// </summary>
    private StackPanel CreateSubheader(INameScope nameScope, IServiceProvider serviceProvider, IValueConverter descriptionConverter)
    {
        var subheader = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Spacing = 4,
            Margin = new Thickness(8, 0, 0, 0),
        };
        // These rules apply only while the single-listener panel is visible. When it is hidden,
        // for example with zero pairs, none of the setters apply, so the ListenerStreamPairs[0]
        // paths are not evaluated.
        subheader.Styles.Add(new Style(x => x.OfType<StackPanel>().Name("StackPanel_Subheader_Single").PropertyEquals(Visual.IsVisibleProperty, true))
        {
            Children =
            {
                new Style(x => x.Nesting().Descendant().OfType<TextBlock>().Name("TextBlock_Subheader_ListenerName"))
                {
                    // The two bindings fill the resource format string in order: the first pair's
                    // listener name, then that pair's listener stream CommonName.
                    Setters =
                    {
                        new Setter(TextBlock.TextProperty, new MultiBinding
                        {
                            StringFormat = AppResources.Routing_Matrix_ListenerDescription_Single,
                            Bindings =
                            {
                                new Binding("ListenerStreamPairs[0].Listener.Name"),
                                new Binding("ListenerStreamPairs[0].ListenerStream.CommonName"),
                            },
                        }),
                    },
                },
                new Style(x => x.Nesting().Descendant().OfType<Button>().Name("Button_ShowSoloListenerButton"))
                {
                    Setters = { new Setter(Visual.IsVisibleProperty, new Binding("!ListenerStreamPairs[0].IsFromDifferentSystem")) },
                },
                new Style(x => x.Nesting().Descendant().OfType<CircleItem>())
                {
                    Setters = { new Setter(Visual.IsVisibleProperty, new Binding("ListenerStreamPairs[0].IsFromDifferentSystem")) },
                },
            },
        });

        var multiDescription = new TextBlock
        {
            VerticalAlignment = VerticalAlignment.Center,
            Text = AppResources.Routing_Matrix_ListenerDescription_Multi,
            Classes = { "HeaderBottomLine", "WithToolTip" },
        };
        // The same converter with the parameter "Multi" also drives the listeners button's
        // visibility below, so the text and the button appear together.
        multiDescription.Bind(Visual.IsVisibleProperty, ListenerCountBinding(descriptionConverter, "Multi"));

        var noneDescription = new TextBlock
        {
            VerticalAlignment = VerticalAlignment.Center,
            Text = AppResources.Routing_Matrix_ListenerDescription_None,
            Classes = { "HeaderBottomLine", "WithToolTip" },
        };
        noneDescription.Bind(Visual.IsVisibleProperty, ListenerCountBinding(descriptionConverter, "None"));

        // No text is set here. The Single style above supplies it, and only while the single panel
        // is visible.
        var listenerName = new TextBlock
        {
            Name = "TextBlock_Subheader_ListenerName",
            VerticalAlignment = VerticalAlignment.Center,
            Classes = { "HeaderBottomLine", "WithToolTip" },
        };
        nameScope.Register("TextBlock_Subheader_ListenerName", listenerName);

        // The 9 by 9 arrow icon inside the 16 by 16 round button.
        var showListenerIcon = new SvgIcon(serviceProvider)
        {
            Width = 9,
            Height = 9,
            Path = "/Assets/Icons/ic-arrow-east.svg",
        };
        showListenerIcon.Bind(SvgIcon.ForegroundProperty, DynamicResource("Purple4Brush"));

        var showListenerButton = new Button
        {
            Name = "Button_ShowSoloListenerButton",
            HorizontalAlignment = HorizontalAlignment.Left,
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(0),
            Padding = new Thickness(0),
            Background = new ImmutableSolidColorBrush(0x00FFFFFF),
            Cursor = new Cursor(StandardCursorType.Hand),
            Width = 16,
            Height = 16,
            CornerRadius = new CornerRadius(8),
            Content = showListenerIcon,
        };
        // Registered so the Single style's name selector and other name lookups can find the
        // button.
        nameScope.Register("Button_ShowSoloListenerButton", showListenerButton);
        // The command is this control's ShowListenerCommand property. Its parameter is the whole
        // ListenerStreamPairs collection, not just the first pair.
        showListenerButton.Bind(Button.CommandProperty, new Binding(ShowListenerCommandProperty.Name) { Source = this });
        showListenerButton.Bind(Button.CommandParameterProperty, new Binding("ListenerStreamPairs"));

        var singleListener = new StackPanel
        {
            Name = "StackPanel_Subheader_Single",
            Orientation = Orientation.Horizontal,
            Children =
            {
                new CircleItem
                {
                    // The CircleItem's visibility comes from the Single style: it shows only when
                    // the first pair is from a different system, which is exactly when the show
                    // button is hidden.
                    Classes = { "fromDifferentSystem" },
                    Margin = new Thickness(-2, -1, 5, 0),
                },
                listenerName,
                showListenerButton,
            },
        };
        nameScope.Register("StackPanel_Subheader_Single", singleListener);
        singleListener.Bind(Visual.IsVisibleProperty, ListenerCountBinding(descriptionConverter, "Single"));

        // This button sits in the flyout's title bar. Its IsChecked state turns on the table's
        // filter row.
        var filterButton = new ToggleIconButton
        {
            Name = "FilterButton",
            HorizontalAlignment = HorizontalAlignment.Right,
            IconPath = "/Assets/Icons/filter.svg",
            Classes = { "ToggleIconButtonRound", "Level1" },
        };
        nameScope.Register("FilterButton", filterButton);

        // Rows cannot be selected. SortingIndex 0 refers to the single Name column added below.
        var listenersTable = new DataTable
        {
            Classes = { "DefaultDataTableStyle", "DataTableTopBorderFix" },
            SelectionMode = DataTableSelectionMode.None,
            SortingIndex = 0,
        };
        listenersTable.Bind(DataTable.ItemsSourceProperty, new Binding("ListenerStreamPairs"));
        // The binding targets filterButton directly as its Source. The path is taken from the
        // IsChecked property's Name, so toggling the button shows or hides the filters.
        listenersTable.Bind(DataTable.ShowFiltersProperty, new Binding(ToggleIconButton.IsCheckedProperty.Name) { Source = filterButton });
        // Sorting and filtering both use each RoutingListenerStreamPair's Name. The cell content
        // is built by BuildListenerNameCell, and the column takes all the remaining width.
        listenersTable.ColumnsDefinition.Add(new DataTableColumn
        {
            Title = AppResources.Routing_Matrix_ConnectedListeners_ListenersColumnTitle,
            Key = "Name",
            Width = new GridLength(1, GridUnitType.Star),
            SortingMemberPath = "Name",
            FilteringMemberPath = "Name",
            CellTemplate = new DataTemplate
            {
                DataType = typeof(RoutingListenerStreamPair),
                Content = new Func<IServiceProvider, object>(BuildListenerNameCell),
            },
        });

        // It opens a dialog-style flyout holding the listeners table, with the filter button in
        // its title bar. Closing the dialog closes the flyout. Its own maximum height of 365
        // overrides the 370 set by the FlyoutButton style.
        var listenersButton = new FlyoutButton
        {
            Name = "xe_FlyoutButton",
            Classes = { "MultipleListeners" },
            Margin = new Thickness(0, 0, 8, 0),
            IconWidth = 9,
            IconHeight = 9,
            FlyoutMinHeight = 230,
            FlyoutMaxHeight = 365,
            IconPath = "/Assets/Icons/ic-arrow-east.svg",
            FlyoutContent = new DialogRoot
            {
                Title = AppResources.Routing_Matrix_ConnectedListeners_Title,
                CloseFlyoutOnCloseInvoked = true,
                IsFooterVisible = false,
                TitleBarContent = filterButton,
                Content = listenersTable,
            },
        };
        nameScope.Register("xe_FlyoutButton", listenersButton);
        Grid.SetColumn(listenersButton, 1);
        listenersButton.Bind(Visual.IsVisibleProperty, ListenerCountBinding(descriptionConverter, "Multi"));

        // The order in which children are added sets their order from left to right: multi, none,
        // single, then the button.
        subheader.Children.Add(multiDescription);
        subheader.Children.Add(noneDescription);
        subheader.Children.Add(singleListener);
        subheader.Children.Add(listenersButton);
        return subheader;
    }

    /// <summary>
    /// Builds the header's right side. It shows the current presentation time and a latency button
    /// whose flyout lists PresentationTimeOptions as radio items built by
    /// BuildPresentationTimeItem.
    /// </summary>
    private StackPanel CreateHeaderSide(INameScope nameScope)
    {
        var presentationTime = new TextBlock
        {
            Classes = { "PresentationTime", "ToolTipFix" },
            HorizontalAlignment = HorizontalAlignment.Right,
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(4, 0, 4, 0),
        };
        // It shows the view model's preformatted string, not a raw number, so the formatting lives
        // in PresentationTime.
        presentationTime.Bind(TextBlock.TextProperty, new Binding("PresentationTime.FormattedString"));
        ToolTip.SetTip(presentationTime, AppResources.Routing_Matrix_LatencyValueHint);

        var presentationTimeOptions = new ItemsControl
        {
            Classes = { "RadioButtonListBox" },
            ItemTemplate = new DataTemplate
            {
                Content = new Func<IServiceProvider, object>(BuildPresentationTimeItem),
            },
        };
        // The option list is disabled during a pending operation, just like the button that opens
        // it.
        presentationTimeOptions.Bind(InputElement.IsEnabledProperty, NotPendingOperation());
        presentationTimeOptions.Bind(ItemsControl.ItemsSourceProperty, new Binding("PresentationTimeOptions"));

        var presentationTimeBorder = new Border
        {
            Padding = new Thickness(12, 6, 12, 6),
            Child = presentationTimeOptions,
        };
        Grid.SetRow(presentationTimeBorder, 1);

        // The name xe_PresentationTimeButton is matched by the FlyoutButton style, which sets this
        // button's tooltip.
        var presentationTimeButton = new FlyoutButton
        {
            Name = "xe_PresentationTimeButton",
            Classes = { "ToolTipFix", "Level1" },
            IconWidth = 16,
            IconHeight = 16,
            IconPath = "/Assets/Icons/ic-latency.svg",
            Cursor = new Cursor(StandardCursorType.Hand),
            FlyoutContent = new DialogRoot
            {
                Title = AppResources.Routing_Talkers_StreamPresentationTime,
                IsFooterVisible = false,
                CloseFlyoutOnCloseInvoked = true,
                Content = presentationTimeBorder,
            },
        };
        nameScope.Register("xe_PresentationTimeButton", presentationTimeButton);
        // The Error class follows IsPresentationTimeErrorSet. Through the FlyoutButton style it
        // swaps the tooltip to the error hint.
        presentationTimeButton.BindClass("Error", new Binding("IsPresentationTimeErrorSet"), null);
        presentationTimeButton.Bind(InputElement.IsEnabledProperty, NotPendingOperation());

        return new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Children = { presentationTime, presentationTimeButton },
        };
    }

    /// <summary>
    /// Shown while the expander is collapsed: it displays only StreamFormatDescription inside a box
    /// with the CollapsedStream style.
    /// </summary>
    private TorvimexBox CreateCollapsedContent()
    {
        var collapsedName = new TextBlock
        {
            Classes = { "CollapsedHeader" },
            HorizontalAlignment = HorizontalAlignment.Left,
            VerticalAlignment = VerticalAlignment.Center,
        };
        collapsedName.Bind(TextBlock.TextProperty, new Binding("StreamFormatDescription"));

        var collapsedBox = new TorvimexBox
        {
            Classes = { "CollapsedStream" },
            Child = collapsedName,
        };
        // The isDistincted class follows the view model's IsDistincted, which switches the box's
        // background through the CollapsedStream style.
        collapsedBox.BindClass("isDistincted", new Binding("IsDistincted"), null);
        return collapsedBox;
    }

    /// <summary>
    /// Shown while the expander is expanded: it lists one item per StreamChannels entry.
    /// BuildChannelsPanel supplies the panel and BuildChannelItem builds each item.
    /// </summary>
    private ItemsControl CreateExpandedContent()
    {
        var channels = new ItemsControl
        {
            ItemsPanel = new ItemsPanelTemplate
            {
                Content = new Func<IServiceProvider, object>(BuildChannelsPanel),
            },
            ItemTemplate = new DataTemplate
            {
                Content = new Func<IServiceProvider, object>(BuildChannelItem),
            },
        };
        channels.Bind(ItemsControl.ItemsSourceProperty, new Binding("StreamChannels"));
        return channels;
    }

    /// <summary>
    /// The binding passes the pair count and a tag to the converter. For example, with 3 pairs and
    /// the tag "Multi", the converter receives 3 as the value and "Multi" as the parameter, and its
    /// result drives IsVisible.
    /// </summary>
    private static Binding ListenerCountBinding(IValueConverter converter, string description) =>
        new Binding("ListenerStreamPairs.Count")
        {
            Converter = converter,
            ConverterParameter = description,
        };

    /// <summary>
    /// Reads the app state's IsProcessing from the MainWindow found up the logical tree, not from this
    /// control's DataContext. Outside a MainWindow the binding finds no source.
    /// </summary>
    private static Binding NotPendingOperation() =>
        new Binding("!DataContext.AppState.IsProcessing")
        {
            RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor)
            {
                AncestorType = typeof(TelbeVo.MainWindow),
                Tree = TreeType.Logical,
            },
        };

    /// <summary>
    /// A fresh extension is made on every call. As a setter value or a binding it tracks the
    /// resource key, so brushes update when the theme changes.
    /// </summary>
    private static DynamicResourceExtension DynamicResource(string key) => new DynamicResourceExtension(key);

    /// <summary>
    /// The value is read once, at call time, and only from the application's resources, never from
    /// this control's. It is null when there is no current Application.
    /// </summary>
    private static object StaticResource(string key) => Application.Current?.FindResource(key);

    /// <summary>
    /// Provides IUriContext to the markup extensions and SVG icons built in code. Relative asset
    /// paths resolve against this control's avares URI. Any other requested service gets null.
    /// </summary>
    private sealed class UriContextProvider : IServiceProvider, IUriContext
    {
        public Uri BaseUri { get; set; } = new Uri("avares://TelbeVo/Controls/Routing/StreamOutput.axaml");

        public object GetService(Type serviceType) => serviceType == typeof(IUriContext) ? this : null;
    }
}
