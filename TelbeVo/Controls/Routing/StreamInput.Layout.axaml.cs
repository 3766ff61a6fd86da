/*
 * Builds this stream-input control's visual tree in code rather than from markup.
 * InitializeComponent registers converters and styles first, then fills a TorvimexExpander with a
 * header, side buttons, subheader, channel list and collapsed summary; almost every value is bound
 * to the DataContext. All named elements go into one NameScope, which is attached and completed
 * only after the whole tree exists. The HasDifferentStreams flag switches between two layouts: the
 * header grid and talker line, or the subheader name and a "different streams" summary. Static
 * resources are read once, at construction, through FindStaticResource.
 */
using System;
using System.Windows.Input;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Primitives.PopupPositioning;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;
using TelbeVo.Controls.Common;
using TelbeVo.XamlUtils;
using Path = System.IO.Path;

namespace TelbeVo.Controls.Routing;

public partial class StreamInput : UserControl
{
    /// <summary>
    /// Styled property with no default given, so it starts as null for string; it can be set, bound
    /// or styled from outside.
    /// </summary>
    public static readonly StyledProperty<string> ArchiveNameProperty =
        AvaloniaProperty.Register<StreamInput, string>(nameof(ArchiveName));

    /// <summary>
    /// CLR wrapper over ArchiveNameProperty; reads and writes go through the property system, so
    /// bindings and styles see every change.
    /// </summary>
    public string ArchiveName
    {
        get => GetValue(ArchiveNameProperty);
        set => SetValue(ArchiveNameProperty, value);
    }

    /// <summary>
    /// Styled property like ArchiveNameProperty, also starting as null.
    /// </summary>
    public static readonly StyledProperty<string> SelectedNameProperty =
        AvaloniaProperty.Register<StreamInput, string>(nameof(SelectedName));

    /// <summary>
    /// CLR wrapper over SelectedNameProperty.
    /// </summary>
    public string SelectedName
    {
        get => GetValue(SelectedNameProperty);
        set => SetValue(SelectedNameProperty, value);
    }

    /// <summary>
    /// One shared provider that answers IUriContext requests. It is passed to every
    /// PrefixTextTrimmingExtension.ProvideValue call and every Common.Svg in this control.
    /// </summary>
    private readonly UriContextProvider _uriContext = new UriContextProvider();

    /// <summary>
    /// Looked up by name on each access. The name must match the literal passed to
    /// CreateListenerNameText in CreateHeader. Before InitializeComponent has attached the name
    /// scope, the lookup can return null despite the null-forgiving operator.
    /// </summary>
    private EditableFlyoutText EditableFlyoutText_Header_ListenerName => this.FindControl<EditableFlyoutText>(nameof(EditableFlyoutText_Header_ListenerName))!;

    /// <summary>
    /// Same lookup as the header variant; the name must match the literal used in CreateSubheader.
    /// </summary>
    private EditableFlyoutText EditableFlyoutText_Subheader_ListenerName => this.FindControl<EditableFlyoutText>(nameof(EditableFlyoutText_Subheader_ListenerName))!;

    /// <summary>
    /// Resources and styles are added before any content is built, because the builders and setters
    /// rely on them. The name scope is attached with SetNameScope and then completed only after
    /// Content is assigned, so every Register call made by the builders lands in the same scope.
    /// Registering "thisControl" lets elements refer to the control itself by that name.
    /// </summary>
    private void InitializeComponent()
    {
        var nameScope = new NameScope();

        Name = "thisControl";
        nameScope.Register("thisControl", this);

        Resources.Add("StreamCornerConverter", CreateStreamCornerConverter());
        Resources.Add("MathAddConverter", CreateMathAddConverter());
        Resources.Add("IsEqualEnumConverter", CreateIsEqualEnumConverter());
        Resources.Add("IsNotEqualEnumConverter", CreateIsNotEqualEnumConverter());

        AddStyles();

        var expander = new TorvimexExpander();
        expander.SetValue(TorvimexExpander.HeaderHeightProperty, FindStaticResource("RoutingListenersStreamInputHeaderHeight"));
        expander.Bind(Expander.IsExpandedProperty, new Binding("IsExpanded"));
        expander.Bind(TorvimexExpander.CanExpandProperty, new Binding("CanExpand"));
        expander.ExpanderChevronMargin = new Thickness(8, 2, 8, 0);
        expander.HeaderContextFlyout = CreateHeaderContextFlyout();
        expander.Header = CreateHeader(nameScope);
        expander.HeaderSideContent = CreateHeaderSideContent(nameScope);
        expander.SubheaderContent = CreateSubheader(nameScope);
        expander.ExpandedContent = CreateChannelList();
        expander.CollapsedContent = CreateCollapsedContent();
        Content = expander;

        NameScope.SetNameScope(this, nameScope);
        nameScope.Complete();
    }

    /// <summary>
    /// Styles added later in this collection win over earlier ones with the same selector strength.
    /// For example, the CollapsedStream.differentStreams style comes after the CollapsedStream
    /// style, so its Arrow cursor replaces the Hand cursor.
    /// </summary>
    private void AddStyles()
    {
        // Styling for the two listener-name editors built by CreateListenerNameText. Clicking does
        // not start editing (IsEditOnClickEnabled false); the edit flyout is 30 high and as wide
        // as this whole control through the Bounds.Width binding. Committed edits run
        // RenameListenerStreamCommand.
        Styles.Add(new Style(x => x.OfType<EditableFlyoutText>().Class("HeaderText"))
        {
            Setters =
            {
                new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("Purple4Brush")),
                new Setter(TemplatedControl.FontSizeProperty, 13d),
                new Setter(TemplatedControl.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
                new Setter(EditableFlyoutText.PathProperty, "ListenerStreamName"),
                new Setter(EditableFlyoutText.IsEditOnClickEnabledProperty, false),
                new Setter(EditableFlyoutText.CommandProperty, new Binding(nameof(RenameListenerStreamCommand)) { Source = this }),
                new Setter(EditableFlyoutText.FlyoutHeightProperty, 30d),
                new Setter(EditableFlyoutText.FlyoutWidthProperty, new Binding("Bounds.Width") { Source = this }),
                new Setter(EditableFlyoutText.FlyoutPlacementProperty, PlacementMode.AnchorAndGravity),
                new Setter(EditableFlyoutText.FlyoutPlacementAnchorProperty, PopupAnchor.TopLeft),
                new Setter(EditableFlyoutText.FlyoutPlacementGravityProperty, PopupGravity.BottomRight),
                new Setter(EditableFlyoutText.FlyoutVerticalOffsetProperty, -8d),
                new Setter(EditableFlyoutText.FlyoutHorizontalOffsetProperty, -34d)
            },
            Children =
            {
                new Style(x => x.Nesting().Descendant().OfType<TextBlock>())
                {
                    // Each TextBlock inside the editor gets prefix trimming. The trimming value is
                    // produced with the shared URI context.
                    Setters =
                    {
                        new Setter(TextBlock.TextTrimmingProperty, new PrefixTextTrimmingExtension().ProvideValue(_uriContext))
                    }
                },
                new Style(x => x.Nesting().Class("ExtraFlyoutMargin"))
                {
                    Setters =
                    {
                        new Setter(EditableFlyoutText.FlyoutHorizontalOffsetProperty, -54d)
                    }
                }
            }
        });

        // Text of the collapsed summary when the streams are equal; vertically centred to sit in
        // the fixed-height CollapsedStream box.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("CollapsedHeader"))
        {
            Setters =
            {
                new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center)
            }
        });

        // Used by the talker line in the subheader. The 216 maximum width plus prefix trimming
        // keeps long talker names from pushing the arrow button out of view.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("BindingOrigin"))
        {
            Setters =
            {
                new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
                new Setter(TextBlock.TextTrimmingProperty, new PrefixTextTrimmingExtension().ProvideValue(_uriContext)),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(Layoutable.MarginProperty, new Thickness(8, 0, 0, 0)),
                new Setter(Layoutable.MaxWidthProperty, 216d)
            }
        });

        // Like BindingOrigin, but right-aligned with a 222 maximum width and trimming configured
        // with PrefixLength 20.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("ExpandedName"))
        {
            Setters =
            {
                new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, FindStaticResource("DefaultFontFamily")),
                new Setter(TextBlock.TextTrimmingProperty, new PrefixTextTrimmingExtension { PrefixLength = 20 }.ProvideValue(_uriContext)),
                new Setter(Layoutable.MaxWidthProperty, 222d),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Right),
                new Setter(Layoutable.MarginProperty, new Thickness(0, 0, 10, 0))
            }
        });

        // Plain text style for the "different streams" label in the collapsed summary.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("DifferentStreams"))
        {
            Setters =
            {
                new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("Gray5Brush")),
                new Setter(TextBlock.FontSizeProperty, 12d),
                new Setter(TextBlock.FontFamilyProperty, FindStaticResource("DefaultFontFamily"))
            }
        });

        // Base look of the collapsed summary box: rounded only on the left, with the right tooth
        // visible and a hand cursor. Its height comes from a static resource read at construction.
        Styles.Add(new Style(x => x.OfType<TorvimexBox>().Class("CollapsedStream"))
        {
            Setters =
            {
                new Setter(TorvimexBox.BackgroundProperty, new DynamicResourceExtension("Gray3Brush")),
                new Setter(Decorator.PaddingProperty, new Thickness(12, 10, 2, 10)),
                new Setter(TorvimexBox.CornerRadiusProperty, new CornerRadius(8, 0, 0, 8)),
                new Setter(TorvimexBox.IsRightToothVisibleProperty, true),
                new Setter(Layoutable.HeightProperty, FindStaticResource("RoutingListenersStreamInputCollapsedItemHeight")),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Hand))
            },
            Children =
            {
                new Style(x => x.Nesting().Class(":pointerover"))
                {
                    // Hovering switches the background from Gray3 to Gray0.
                    Setters =
                    {
                        new Setter(TorvimexBox.BackgroundProperty, new DynamicResourceExtension("Gray0Brush"))
                    }
                }
            }
        });

        // Applied when HasDifferentStreams is true. It adds an orange border and resets the cursor
        // to an arrow, overriding the hand from the base style.
        Styles.Add(new Style(x => x.OfType<TorvimexBox>().Class("CollapsedStream").Class("differentStreams"))
        {
            Setters =
            {
                new Setter(TorvimexBox.BorderBrushProperty, new DynamicResourceExtension("Orange4Brush")),
                new Setter(TorvimexBox.BorderThicknessProperty, 1d),
                new Setter(InputElement.CursorProperty, new Cursor(StandardCursorType.Arrow))
            }
        });

        // Applied when IsDistincted is true; the box keeps the Gray0 background that otherwise
        // shows only on hover.
        Styles.Add(new Style(x => x.OfType<TorvimexBox>().Class("CollapsedStream").Class("isDistincted"))
        {
            Setters =
            {
                new Setter(TorvimexBox.BackgroundProperty, new DynamicResourceExtension("Gray0Brush"))
            }
        });

        // Background for Borders carrying the StreamChannelBox class.
        Styles.Add(new Style(x => x.OfType<Border>().Class("StreamChannelBox"))
        {
            Setters =
            {
                new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Gray3Brush"))
            }
        });

        // Per-channel box style; its height is read from the RoutingListenersStreamInputItemHeight
        // resource at construction.
        Styles.Add(new Style(x => x.OfType<TorvimexBox>().Class("StreamChannel"))
        {
            Setters =
            {
                new Setter(TorvimexBox.BackgroundProperty, new DynamicResourceExtension("Gray0Brush")),
                new Setter(TorvimexBox.BorderBrushProperty, new DynamicResourceExtension("Gray2Brush")),
                new Setter(TorvimexBox.IsRightToothVisibleProperty, true),
                new Setter(Layoutable.HeightProperty, FindStaticResource("RoutingListenersStreamInputItemHeight"))
            },
            Children =
            {
                new Style(x => x.Nesting().Class("isDistincted"))
                {
                    // The isDistincted state and hover both use Purple1, so a distincted channel
                    // looks the same as a hovered one.
                    Setters =
                    {
                        new Setter(TorvimexBox.BackgroundProperty, new DynamicResourceExtension("Purple1Brush"))
                    }
                },
                new Style(x => x.Nesting().Class(":pointerover"))
                {
                    Setters =
                    {
                        new Setter(TorvimexBox.BackgroundProperty, new DynamicResourceExtension("Purple1Brush"))
                    }
                }
            }
        });

        // Every DomainError dot made by CreateDomainErrorDot gets the clock-domain warning as its
        // tooltip through this style, not through a binding.
        Styles.Add(new Style(x => x.OfType<CircleItem>().Class("DomainError"))
        {
            Setters =
            {
                new Setter(ToolTip.TipProperty, Properties.Resources.Routing_Listeners_Warning_ClockDomain)
            }
        });

        // Text of the round sign in the collapsed summary. It is centred both ways inside the
        // 28x28 Border built in CreateCollapsedContent.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("Unequal"))
        {
            Setters =
            {
                new Setter(TextBlock.TextProperty, FindStaticResource("UnequalSign")),
                new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Center),
                new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("Gray0Brush")),
                new Setter(TextBlock.FontSizeProperty, 20d),
                new Setter(TextBlock.FontFamilyProperty, new FontFamily("Courier New")),
                new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center),
                new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                new Setter(TextBlock.FontWeightProperty, FontWeight.ExtraLight)
            }
        });

        // Text-only styles: adding one of these classes to a TextBlock supplies its localized
        // message.
        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("notMappedText"))
        {
            Setters =
            {
                new Setter(TextBlock.TextProperty, Properties.Resources.Routing_Matrix_NotMapped)
            }
        });

        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("nonCalvetroText"))
        {
            Setters =
            {
                new Setter(TextBlock.TextProperty, Properties.Resources.Routing_Matrix_NonCalvetroDevice)
            }
        });

        Styles.Add(new Style(x => x.OfType<TextBlock>().Class("offlineText"))
        {
            Setters =
            {
                new Setter(TextBlock.TextProperty, Properties.Resources.Routing_Matrix_OfflineDevice)
            }
        });

        // Every InterfaceIcon in this control is a 16x16 circle (corner radius 8 is half of 16).
        Styles.Add(new Style(x => x.OfType<InterfaceIcon>())
        {
            Setters =
            {
                new Setter(Layoutable.WidthProperty, 16d),
                new Setter(Layoutable.HeightProperty, 16d),
                new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(8))
            },
            Children =
            {
                new Style(x => x.Nesting().PropertyEquals(InterfaceIcon.IsConnectedProperty, true))
                {
                    // A connected icon gets extra vertical padding (2 top, 1 bottom).
                    Setters =
                    {
                        new Setter(TemplatedControl.PaddingProperty, new Thickness(0, 2, 0, 1))
                    }
                }
            }
        });

        // An 8x8 dot with radius 4, which makes it a full circle; gray by default.
        Styles.Add(new Style(x => x.OfType<Border>().Class("Signaling"))
        {
            Setters =
            {
                new Setter(Layoutable.WidthProperty, 8d),
                new Setter(Layoutable.HeightProperty, 8d),
                new Setter(Border.CornerRadiusProperty, new CornerRadius(4)),
                new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Gray4Brush"))
            },
            Children =
            {
                new Style(x => x.Nesting().Class("isSignalPresent"))
                {
                    // Turns the dot green while the isSignalPresent class is set.
                    Setters =
                    {
                        new Setter(Border.BackgroundProperty, new DynamicResourceExtension("Green4Brush"))
                    }
                }
            }
        });
    }

    /// <summary>
    /// Context flyout for the expander header: a one-item menu that opens the name editor, placed
    /// at the pointer and shifted 10 left.
    /// </summary>
    private Flyout CreateHeaderContextFlyout()
    {
        // The Path is resolved with the shared URI context given to the constructor.
        var editIcon = new Common.Svg(_uriContext)
        {
            VerticalAlignment = VerticalAlignment.Center,
            Path = "/Assets/Icons/edit.svg",
            Width = 14
        };
        // Bound as a dynamic resource so the icon colour follows theme changes.
        editIcon.Bind(Common.Svg.ForegroundProperty, new DynamicResourceExtension("Purple4Brush"));

        var editNameItem = new MenuItem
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
                        Text = Properties.Resources.Routing_Listeners_Edit_Stream_Name
                    }
                }
            }
        };
        // The Command is bound to the OpenEditNameFlyout member of this control, not the
        // DataContext, because Source is set to this.
        editNameItem.Bind(MenuItem.CommandProperty, new Binding(nameof(OpenEditNameFlyout)) { Source = this });
        // Closes the flyout once the item is invoked, so the menu does not stay open over the
        // editor.
        FlyoutBehaviors.SetCloseOnInvoke(editNameItem, true);
        // Disabled while the application reports an operation in progress.
        editNameItem.Bind(InputElement.IsEnabledProperty, CreateNotPendingOperationBinding());

        return new Flyout
        {
            Placement = PlacementMode.Pointer,
            HorizontalOffset = -10,
            Content = new Menu { Items = { editNameItem } }
        };
    }

    /// <summary>
    /// Header row for the equal-streams layout. Columns are: domain-error dot in column 0 (the
    /// default column), name editor in column 1 (set by CreateListenerNameText), and the primary
    /// and secondary interface icons in columns 2 and 3.
    /// </summary>
    private Grid CreateHeader(INameScope nameScope)
    {
        var grid = new Grid
        {
            Name = "xe_HeaderContainerGrid",
            ColumnDefinitions = new ColumnDefinitions("Auto,*,Auto,Auto"),
            Background = Brushes.Transparent,
            Children =
            {
                CreateDomainErrorDot(new Thickness(0, 4, 6, 2)),
                CreateListenerNameText(nameScope, "EditableFlyoutText_Header_ListenerName", new Thickness(0, 4, 0, 2)),
                CreateInterfaceIcon("Primary", 2, "IsPrimaryVisible", "IsPrimaryConnected", "PrimaryToolTip"),
                CreateInterfaceIcon("Secondary", 3, "IsSecondaryVisible", "IsSecondaryConnected", "SecondaryToolTip")
            }
        };
        // Registered in the shared scope, so it can be found by name after InitializeComponent
        // completes the scope.
        nameScope.Register(grid.Name, grid);
        // Hidden whenever HasDifferentStreams is true; the subheader's name grid takes over in
        // that case.
        grid.Bind(Visual.IsVisibleProperty, new Binding("!HasDifferentStreams"));
        return grid;
    }

    /// <summary>
    /// Side content for the expander: a "more" button whose flyout holds the delete button. Every
    /// control it creates is registered in the given scope.
    /// </summary>
    private StackPanel CreateHeaderSideContent(INameScope nameScope)
    {
        // Delete is reachable only through the more button's flyout, not directly from the header.
        var deleteButton = new Button
        {
            Name = "xe_DeleteButton",
            Classes = { "RoundButton", "Level3" },
            Content = new Common.Svg(_uriContext)
            {
                Path = "/Assets/Icons/delete.svg",
                Classes = { "MenuItemImage" }
            }
        };
        nameScope.Register(deleteButton.Name, deleteButton);
        // Blocked while the application is processing, like the header menu item.
        deleteButton.Bind(InputElement.IsEnabledProperty, CreateNotPendingOperationBinding());
        // DeleteCommand is taken from this control because Source is set to this.
        deleteButton.Bind(Button.CommandProperty, new Binding(nameof(DeleteCommand)) { Source = this });
        // An empty-path Binding yields the DataContext itself, so the command receives this row's
        // view model.
        deleteButton.Bind(Button.CommandParameterProperty, new Binding());

        // The flyout opens above the button and closes when the pointer leaves it.
        var moreButton = new Button
        {
            Name = "Button_More",
            Classes = { "RoundButton", "Level1" },
            Flyout = new Flyout
            {
                Placement = PlacementMode.Top,
                ShowMode = FlyoutShowMode.TransientWithDismissOnPointerMoveAway,
                Content = new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    Spacing = 8,
                    Children = { deleteButton }
                }
            },
            Content = new Common.Svg(_uriContext)
            {
                Height = 12,
                Path = "/Assets/Icons/more.svg"
            }
        };
        nameScope.Register(moreButton.Name, moreButton);

        var panel = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Spacing = 4,
            Margin = new Thickness(4, 0, 20, 0),
            Children = { moreButton }
        };
        // Only sets the column attached property. It takes effect only if the host lays this panel
        // out in a Grid.
        Grid.SetColumn(panel, 1);
        return panel;
    }

    /// <summary>
    /// Two overlaid grids in one Panel. With HasDifferentStreams true, the name grid shows; with it
    /// false, the talker grid shows. Exactly one is visible for a boolean value.
    /// </summary>
    private Panel CreateSubheader(INameScope nameScope)
    {
        // Same dot-plus-name pair as the header, but with smaller spacing and placed here for the
        // different-streams layout.
        var nameGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitions("Auto,*"),
            VerticalAlignment = VerticalAlignment.Center,
            Background = Brushes.Transparent,
            Children =
            {
                CreateDomainErrorDot(new Thickness(0, 0, 4, 2)),
                CreateListenerNameText(nameScope, "EditableFlyoutText_Subheader_ListenerName", new Thickness(0, 6, 0, 2))
            }
        };
        nameGrid.Bind(Visual.IsVisibleProperty, new Binding("HasDifferentStreams"));

        // Hidden by default. The fromDifferentSystem class is toggled by IsFromDifferentSystem,
        // with a null converter.
        var differentSystemDot = new CircleItem
        {
            Classes = { "NotVisibleByDefault" },
            Margin = new Thickness(0, -1, 0, 0)
        };
        // BindClass adds the class while the bound value is true and removes it otherwise.
        differentSystemDot.BindClass("fromDifferentSystem", new Binding("IsFromDifferentSystem"), null);

        // Blinks only while Talker.IsIdentifying is true. It shares column 0 with the
        // different-system dot, since neither gets a column set.
        var identifyingDot = new CircleItem
        {
            Classes = { "Blinking", "IdentifyingDot" },
            Margin = new Thickness(0, -1, 0, 0)
        };
        identifyingDot.Bind(Visual.IsVisibleProperty, new Binding("Talker.IsIdentifying"));

        var talkerName = new TextBlock
        {
            Name = "TextBlock_TalkerName",
            Classes = { "BindingOrigin", "WithToolTip" }
        };
        nameScope.Register(talkerName.Name, talkerName);
        Grid.SetColumn(talkerName, 1);
        // Joins the two values into one line. For example, Talker.Name "Mic A" and
        // TalkerStream.CommonName "Out 1" give "from Mic A - Out 1".
        talkerName.Bind(TextBlock.TextProperty, new MultiBinding
        {
            StringFormat = "from {0} - {1}",
            Bindings =
            {
                new Binding("Talker.Name"),
                new Binding("TalkerStream.CommonName")
            }
        });

        var arrowIcon = new Common.Svg(_uriContext)
        {
            Width = 9,
            Height = 9,
            Path = "/Assets/Icons/ic-arrow-east.svg"
        };
        arrowIcon.Bind(Common.Svg.ForegroundProperty, new DynamicResourceExtension("Purple4Brush"));

        // Small round arrow button placed after the talker text, in column 2.
        var showTalkerButton = new Button
        {
            Name = "xe_ShowTalkerButton",
            Cursor = new Cursor(StandardCursorType.Hand),
            Margin = new Thickness(4, 0, 0, 0),
            Padding = new Thickness(0),
            Background = Brushes.Transparent,
            VerticalAlignment = VerticalAlignment.Center,
            HorizontalAlignment = HorizontalAlignment.Left,
            Width = 16,
            Height = 16,
            CornerRadius = new CornerRadius(8),
            Content = arrowIcon
        };
        nameScope.Register(showTalkerButton.Name, showTalkerButton);
        Grid.SetColumn(showTalkerButton, 2);
        // The command comes from this control, and the parameter is the row's view model through
        // the empty-path binding.
        showTalkerButton.Bind(Button.CommandProperty, new Binding(nameof(ShowTalkerCommand)) { Source = this });
        showTalkerButton.Bind(Button.CommandParameterProperty, new Binding());
        // BoolConverters.And shows the button only when the talker is available and does not come
        // from a different system. For example, IsAvailable true with IsFromDifferentSystem true
        // hides it.
        showTalkerButton.Bind(Visual.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.And,
            Bindings =
            {
                new Binding("Talker.IsAvailable"),
                new Binding("!IsFromDifferentSystem")
            }
        });

        // Columns: both status dots in column 0 (Auto), the talker text in column 1 (Auto), and
        // the button in column 2 (*).
        var talkerGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitions("Auto,Auto,*"),
            Children = { differentSystemDot, identifyingDot, talkerName, showTalkerButton }
        };
        talkerGrid.Bind(Visual.IsVisibleProperty, new Binding("!HasDifferentStreams"));

        return new Panel
        {
            Children = { nameGrid, talkerGrid }
        };
    }

    /// <summary>
    /// Lists the view model's StreamChannels. Each item gets a fresh visual from
    /// BuildStreamChannel, and the template ignores both the item and the name-scope arguments. The
    /// generated element's DataContext is the StreamChannel, so its bindings resolve against that
    /// item.
    /// </summary>
    private ItemsControl CreateChannelList()
    {
        var channelList = new ItemsControl
        {
            ItemsPanel = new FuncTemplate<Panel>(CreateChannelsPanel),
            ItemTemplate = new FuncDataTemplate<global::ViewModels.Routing.StreamChannel>((_, _) => BuildStreamChannel(_uriContext))
        };
        channelList.Bind(ItemsControl.ItemsSourceProperty, new Binding("StreamChannels"));
        return channelList;
    }

    /// <summary>
    /// Summary shown while the expander is collapsed. One Panel overlays the header text and the
    /// "different streams" grid, and their opposite HasDifferentStreams bindings let only one show
    /// at a time.
    /// </summary>
    private TorvimexBox CreateCollapsedContent()
    {
        var collapsedHeader = new TextBlock
        {
            Classes = { "CollapsedHeader" }
        };
        collapsedHeader.Bind(Visual.IsVisibleProperty, new Binding("!HasDifferentStreams"));
        collapsedHeader.Bind(TextBlock.TextProperty, new Binding("CollapsedHeader"));

        var differentStreamsText = new TextBlock
        {
            Classes = { "DifferentStreams" },
            VerticalAlignment = VerticalAlignment.Center,
            Text = Properties.Resources.Routing_Matrix_DifferentStreams
        };
        differentStreamsText.Bind(Visual.IsVisibleProperty, new Binding("HasDifferentStreams"));

        // 28x28 with radius 14, which makes a circle for the unequal sign. It goes in column 1
        // (Auto) so the label can take the remaining width.
        var unequalSign = new Border
        {
            Width = 28,
            Height = 28,
            CornerRadius = new CornerRadius(14),
            Child = new TextBlock { Classes = { "Unequal" } }
        };
        Grid.SetColumn(unequalSign, 1);
        unequalSign.Bind(Border.BackgroundProperty, new DynamicResourceExtension("Purple4Brush"));

        var differentStreamsGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitions("*,Auto"),
            Children = { differentStreamsText, unequalSign }
        };
        differentStreamsGrid.Bind(Visual.IsVisibleProperty, new Binding("HasDifferentStreams"));

        var box = new TorvimexBox
        {
            Classes = { "CollapsedStream" },
            Child = new Panel
            {
                Children = { collapsedHeader, differentStreamsGrid }
            }
        };
        // Both class toggles pick up the matching box styles from AddStyles, giving an orange
        // border or a Gray0 background.
        box.BindClass("differentStreams", new Binding("HasDifferentStreams"), null);
        box.BindClass("isDistincted", new Binding("IsDistincted"), null);
        return box;
    }

    /// <summary>
    /// Orange dot that is visible only while HasClockDomainError is true. Its tooltip comes from
    /// the DomainError style, not from this method.
    /// </summary>
    private static CircleItem CreateDomainErrorDot(Thickness margin)
    {
        var dot = new CircleItem
        {
            Classes = { "orangeDot", "DomainError" },
            Margin = margin
        };
        dot.Bind(Visual.IsVisibleProperty, new Binding("HasClockDomainError"));
        return dot;
    }

    /// <summary>
    /// Builds one listener-name editor and registers it under the given name. That name must match
    /// one of the FindControl-based properties. The editor is placed in column 1 of its grid.
    /// </summary>
    private static EditableFlyoutText CreateListenerNameText(INameScope nameScope, string name, Thickness margin)
    {
        var text = new EditableFlyoutText
        {
            Name = name,
            Classes = { "HeaderText", "WithToolTip" },
            Margin = margin
        };
        nameScope.Register(name, text);
        Grid.SetColumn(text, 1);
        // Sets ExtraFlyoutMargin under the same condition that shows the domain-error dot. The
        // HeaderText style then moves the edit flyout from -34 to -54 horizontally.
        text.BindClass("ExtraFlyoutMargin", new Binding("HasClockDomainError"), null);
        // The display text gets a prefix. For example, ListenerStreamName "Ch 1" shows as "Input -
        // Ch 1".
        text.Bind(EditableFlyoutText.TextProperty, new Binding("ListenerStreamName") { StringFormat = "Input - {0}" });
        return text;
    }

    /// <summary>
    /// Builds one interface icon whose class, column and three binding paths come from the caller.
    /// CreateHeader uses it once for the primary interface and once for the secondary.
    /// </summary>
    private static InterfaceIcon CreateInterfaceIcon(string className, int column, string isVisiblePath, string isConnectedPath, string toolTipPath)
    {
        var icon = new InterfaceIcon
        {
            Classes = { className },
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(2, 2, 2, 0)
        };
        icon.Bind(Visual.IsVisibleProperty, new Binding(isVisiblePath));
        Grid.SetColumn(icon, column);
        icon.Bind(InterfaceIcon.IsConnectedProperty, new Binding(isConnectedPath));
        icon.Bind(ToolTip.TipProperty, new Binding(toolTipPath));
        return icon;
    }

    /// <summary>
    /// Negates AppState.IsProcessing on the DataContext of the nearest MainWindow ancestor. The
    /// binding can only resolve once this control sits inside such a window.
    /// </summary>
    private static Binding CreateNotPendingOperationBinding() =>
        new Binding("!DataContext.AppState.IsProcessing")
        {
            RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor) { AncestorType = typeof(TelbeVo.MainWindow) }
        };

    /// <summary>
    /// Looks up a resource starting from this control. If that fails, it falls back to the
    /// application's resources, and returns null when neither has the key. The value is read once,
    /// so later changes to the resource are not picked up.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (this.TryFindResource(key, out var value))
        {
            return value;
        }

        return Application.Current != null && Application.Current.TryFindResource(key, out value) ? value : null;
    }

    /// <summary>
    /// Minimal service provider for markup-extension calls and SVG loading made in code. It exposes
    /// only the URI context.
    /// </summary>
    private sealed class UriContextProvider : IServiceProvider, IUriContext
    {
        /// <summary>
        /// Base URI pointing at this control's markup location; relative paths are resolved against
        /// it.
        /// </summary>
        public Uri BaseUri { get; set; } = new Uri("avares://TelbeVo/Controls/Routing/StreamInput.axaml");

        /// <summary>
        /// Returns this for IUriContext requests and null for any other service type.
        /// </summary>
        public object GetService(Type serviceType) => serviceType == typeof(IUriContext) ? this : null;
    }
}
