/*
 * Builds one stream channel row in code, with controls bound to the channel item that serves as
 * the row's DataContext and to the nearest StreamInput ancestor. Shared converters are looked up
 * once from resources, then reused across the bindings. A new name scope is attached to the row's
 * root box, so the named name button and index text resolve within that row. Which of the three
 * name elements shows depends on whether Name is empty, whether the ancestor is read-only and
 * whether its entity is online. The index cell keeps its width equal to its height.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using TelbeVo.Controls.Common;
using TelbeVo.Properties;
using TelbeVo.XamlUtils;
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing;

public partial class StreamInput : UserControl
{
    /// <summary>
    /// Builds one channel row of the stream in code. The row is a TorvimexBox holding an outer grid:
    /// the name area fills the left column and the index box takes the right column.
    /// </summary>
    private Control BuildStreamChannel(IServiceProvider serviceProvider)
    {
        // Each call returns a fresh RelativeSource that searches upward through the visual tree
        // for the closest StreamInput, so bindings using it read that control's properties or
        // DataContext instead of the row item.
        static RelativeSource StreamInputAncestor() =>
            new RelativeSource(RelativeSourceMode.FindAncestor) { AncestorType = typeof(StreamInput), Tree = TreeType.Visual };

        // These three converters are fetched once and then shared by every binding below that
        // needs an enum comparison or the index adjustment.
        var isEqualEnumConverter = (IValueConverter)this.FindResource("IsEqualEnumConverter")!;
        var isNotEqualEnumConverter = (IValueConverter)this.FindResource("IsNotEqualEnumConverter")!;
        var mathAddConverter = (IValueConverter)this.FindResource("MathAddConverter")!;

        // A new scope is created on every call, so the names registered below stay separate for
        // each row built.
        var nameScope = new NameScope();

        var channelBox = new TorvimexBox();
        NameScope.SetNameScope(channelBox, nameScope);
        channelBox.Classes.Add("StreamChannel");
        // The isDistincted style class is on exactly when the item's IsDistincted is true.
        channelBox.BindClass("isDistincted", new Binding("IsDistincted"), null!);
        // The corner converter receives both the row item and the whole Items collection of the
        // nearest logical ItemsControl, so the radius can depend on the item relative to its
        // siblings.
        channelBox.Bind(TorvimexBox.CornerRadiusProperty, new MultiBinding
        {
            Converter = (IMultiValueConverter)this.FindResource("StreamCornerConverter")!,
            Bindings =
            {
                new Binding(),
                new Binding("Items")
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor) { AncestorType = typeof(ItemsControl), Tree = TreeType.Logical }
                }
            }
        });

        var outerGrid = new Grid { ColumnDefinitions = new ColumnDefinitions("*,Auto") };
        channelBox.Child = outerGrid;

        // Column 0 holds the signaling dot; column 1 holds whichever name element is visible.
        var innerGrid = new Grid { ColumnDefinitions = new ColumnDefinitions("Auto,*") };
        outerGrid.Children.Add(innerGrid);

        var signalingIndicator = new Border
        {
            Width = 8,
            Height = 8,
            Margin = new Thickness(8, 0, 8, 0),
            VerticalAlignment = VerticalAlignment.Center,
            HorizontalAlignment = HorizontalAlignment.Left
        };
        signalingIndicator.Classes.Add("Signaling");
        // isSignalPresent is set only when SignalingValue equals SignalPresent.
        signalingIndicator.BindClass("isSignalPresent", new Binding("SignalingValue")
        {
            Converter = isEqualEnumConverter,
            ConverterParameter = SignalingValue.SignalPresent
        }, null!);
        // The dot appears only when signaling is not NotSupported and the ancestor's
        // ShowPreviewFeatures is true; a false value on either side hides it.
        signalingIndicator.Bind(Visual.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.And,
            Bindings =
            {
                new Binding("SignalingValue") { Converter = isNotEqualEnumConverter, ConverterParameter = SignalingValue.NotSupported },
                new Binding("ShowPreviewFeatures") { RelativeSource = StreamInputAncestor() }
            }
        });
        innerGrid.Children.Add(signalingIndicator);

        var nameButton = new Button
        {
            Name = "xe_StreamInputNameButton",
            Cursor = new Cursor(StandardCursorType.Hand),
            HorizontalAlignment = HorizontalAlignment.Stretch,
            VerticalAlignment = VerticalAlignment.Stretch
        };
        nameScope.Register("xe_StreamInputNameButton", nameButton);
        nameButton.Classes.Add("Transparent");
        nameButton.Classes.Add("NoAnim");
        nameButton.Classes.Add("DefaultFlyoutMenuHost");
        Grid.SetColumn(nameButton, 1);
        // The button needs all three conditions. For example, with IsOnline true, IsReadOnly false
        // and Name "Mic", the button shows, while the plain text below stays hidden because
        // neither half of its Or is true.
        nameButton.Bind(Visual.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.And,
            Bindings =
            {
                new Binding("DataContext.Entity.IsOnline") { RelativeSource = StreamInputAncestor() },
                new Binding("!DataContext.IsReadOnly") { RelativeSource = StreamInputAncestor() },
                new Binding("Name") { Converter = StringConverters.IsNotNullOrEmpty }
            }
        });

        var editNameItem = new MenuItem();
        // The indexer syntax binds the item's Command to this control's
        // ShowTalkerChannelCommandProperty, so a later change to that property reaches the menu.
        editNameItem[!MenuItem.CommandProperty] = this[!ShowTalkerChannelCommandProperty];
        // Invoking the item closes the flyout that hosts it.
        FlyoutBehaviors.SetCloseOnInvoke(editNameItem, true);

        var editNameHeader = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 6 };
        var editIcon = new Common.Svg(serviceProvider)
        {
            VerticalAlignment = VerticalAlignment.Center,
            Path = "/Assets/Icons/edit.svg",
            Width = 14
        };
        // The foreground is bound to the resource observable instead of read once, so it follows
        // the Purple4Brush value whenever that resource changes.
        editIcon.Bind(Common.Svg.ForegroundProperty, editIcon.GetResourceObservable("Purple4Brush"));
        editNameHeader.Children.Add(editIcon);
        editNameHeader.Children.Add(new TextBlock
        {
            VerticalAlignment = VerticalAlignment.Center,
            Text = Properties.Resources.Routing_Listeners_EditNameInTalkers
        });
        editNameItem.Header = editNameHeader;
        // The parameter pairs the row item with the StreamInput's own DataContext, giving the
        // command both the channel and the owning view model.
        editNameItem.Bind(MenuItem.CommandParameterProperty, new MultiBinding
        {
            Bindings =
            {
                new Binding(),
                new Binding("DataContext") { Source = this }
            }
        });

        var editNameMenu = new Menu();
        editNameMenu.Items.Add(editNameItem);
        nameButton.Flyout = new Flyout
        {
            Placement = PlacementMode.Top,
            VerticalOffset = 10,
            Content = editNameMenu
        };

        var buttonNameText = new TextBlock();
        buttonNameText.Bind(TextBlock.TextProperty, new Binding("Name"));
        buttonNameText.Classes.Add("ExpandedName");
        buttonNameText.Classes.Add("WithToolTip");
        nameButton.Content = buttonNameText;
        innerGrid.Children.Add(nameButton);

        var nameText = new TextBlock();
        Grid.SetColumn(nameText, 1);
        nameText.Bind(TextBlock.TextProperty, new Binding("Name"));
        nameText.Classes.Add("ExpandedName");
        nameText.Classes.Add("WithToolTip");
        // This is the read-only counterpart of the button: it shows for a non-empty Name when the
        // view is read-only or the entity is offline, which is exactly the case the button's And
        // excludes.
        nameText.Bind(Visual.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.And,
            Bindings =
            {
                new Binding("Name") { Converter = StringConverters.IsNotNullOrEmpty },
                new MultiBinding
                {
                    Converter = BoolConverters.Or,
                    Bindings =
                    {
                        new Binding("DataContext.IsReadOnly") { RelativeSource = StreamInputAncestor() },
                        new Binding("!DataContext.Entity.IsOnline") { RelativeSource = StreamInputAncestor() }
                    }
                }
            }
        });
        innerGrid.Children.Add(nameText);

        // When Name is null or empty, this italic placeholder is shown instead of both name
        // blocks. Its style class follows ChannelType (NotMapped, NonCalvetro or Offline), so its
        // text is set by the style, not here.
        var placeholderText = new TextBlock();
        Grid.SetColumn(placeholderText, 1);
        // This is the complement of the non-empty Name test used by the other two blocks, so for
        // any Name at most one of the three name elements is visible.
        placeholderText.Bind(Visual.IsVisibleProperty, new Binding("Name") { Converter = StringConverters.IsNullOrEmpty });
        placeholderText.Classes.Add("ExpandedName");
        placeholderText.Classes.Add("WithToolTip");
        // Each class is tied to a different ChannelType value (OnlineCalvetro, NonCalvetro,
        // Offline), so at most one of them is active at a time.
        placeholderText.BindClass("notMappedText", new Binding("ChannelType")
        {
            Converter = isEqualEnumConverter,
            ConverterParameter = ChannelType.OnlineCalvetro
        }, null!);
        placeholderText.BindClass("nonCalvetroText", new Binding("ChannelType")
        {
            Converter = isEqualEnumConverter,
            ConverterParameter = ChannelType.NonCalvetro
        }, null!);
        placeholderText.BindClass("offlineText", new Binding("ChannelType")
        {
            Converter = isEqualEnumConverter,
            ConverterParameter = ChannelType.Offline
        }, null!);
        placeholderText.FontStyle = FontStyle.Italic;
        innerGrid.Children.Add(placeholderText);

        var indexBox = new Border
        {
            VerticalAlignment = VerticalAlignment.Stretch,
            Margin = new Thickness(0, 1, 1, 1)
        };
        indexBox.Classes.Add("StreamChannelBox");
        Grid.SetColumn(indexBox, 1);
        // The width follows the box's own rendered height, which keeps the cell square; a row 24
        // pixels high gives a 24-pixel-wide index cell.
        indexBox.Bind(Layoutable.WidthProperty, new Binding("Bounds.Height") { RelativeSource = new RelativeSource(RelativeSourceMode.Self) });

        var indexText = new TextBlock
        {
            Name = "TextBlock_Index",
            HorizontalAlignment = HorizontalAlignment.Center,
            VerticalAlignment = VerticalAlignment.Center
        };
        nameScope.Register("TextBlock_Index", indexText);
        // Index goes through the shared MathAddConverter, with no converter parameter, before it
        // is formatted as text.
        indexText.Bind(TextBlock.TextProperty, new Binding("Index")
        {
            Converter = mathAddConverter,
            StringFormat = "{0}"
        });
        indexText.Classes.Add("ExpandedNumber");
        indexText.Classes.Add("DescriptionText");
        indexBox.Child = indexText;
        outerGrid.Children.Add(indexBox);

        // The TorvimexBox is the root of the row; every other control built above hangs beneath
        // it.
        return channelBox;
    }
}
