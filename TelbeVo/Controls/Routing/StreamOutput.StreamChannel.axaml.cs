/*
 * Builds, in code, the control tree for one stream output row: a Border holding a three-column
 * Grid with an index badge, either the channel name or a not-mapped note, and a small signaling
 * dot. Every shown value comes from bindings on the row's data context, except the not-mapped
 * note, which is fixed text. Corner rounding also depends on the owning ItemsControl's Items, and
 * the dot's visibility also depends on ShowPreviewFeatures of the enclosing StreamOutput. Each
 * element is opened with BeginInit and closed with EndInit, and inner elements are closed before
 * their parents.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using TelbeVo.Controls.Common;
namespace TelbeVo.Controls.Routing;

public partial class StreamOutput : UserControl
{
    private partial class XamlClosure_28
    {
        /// <summary>
        /// Builds the row template for one stream output; the data context is the stream item and
        /// it must expose IsDistincted, Index, ChannelItem and SignalingValue.
        /// </summary>
        public static object Build_10(global::System.IServiceProvider serviceProvider)
        {
            // Each call creates its own scope and sets it on the root, so the two registered names
            // are unique within one row even when many rows are built.
            var nameScope = new NameScope();

            var root = new Border();
            root.BeginInit();
            NameScope.SetNameScope(root, nameScope);
            root.Classes.Add("StreamChannel");
            // The isDistincted class is present on the Border only while IsDistincted is true, so
            // styles that select that class follow the item's state.
            root.BindClass("isDistincted", new Binding("IsDistincted"), null);

            var cornerBinding = new MultiBinding
            {
                Converter = (IMultiValueConverter)StaticResource("StreamCornerConverter"),
                ConverterParameter = "Right"
            };
            // The empty binding passes the item itself so the converter can place it among the
            // Items of the owning ItemsControl and round only the matching ends on the right side.
            cornerBinding.Bindings.Add(new Binding());
            // The nearest ItemsControl is looked up in the logical tree, so this template has to
            // be used inside one for the converter to receive the item list.
            cornerBinding.Bindings.Add(new Binding("Items")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor)
                {
                    AncestorType = typeof(ItemsControl),
                    Tree = TreeType.Logical
                }
            });
            root.Bind(Border.CornerRadiusProperty, cornerBinding);

            var grid = new Grid();
            grid.BeginInit();
            root.Child = grid;
            var columns = new ColumnDefinitions();
            columns.Capacity = 3;
            // Auto holds the badge, Star gives the name all remaining width, and the last Auto
            // holds the dot; a 300-wide row with a 24-wide badge and a 24-wide dot leaves 252 for
            // the name.
            columns.Add(new ColumnDefinition(new GridLength(0, GridUnitType.Auto)));
            columns.Add(new ColumnDefinition(new GridLength(1, GridUnitType.Star)));
            columns.Add(new ColumnDefinition(new GridLength(0, GridUnitType.Auto)));
            grid.ColumnDefinitions = columns;

            var indexBox = new TorvimexBox();
            indexBox.BeginInit();
            grid.Children.Add(indexBox);
            // The badge's width follows its own height, which keeps it square; a row 24 high gives
            // a 24 by 24 badge once layout has run.
            indexBox.Bind(Layoutable.WidthProperty, new Binding("Bounds.Height")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.Self)
            });
            indexBox.Classes.Add("ChannelNumber");
            indexBox.BindClass("isDistincted", new Binding("IsDistincted"), null);

            var indexText = new TextBlock();
            indexText.BeginInit();
            indexBox.Child = indexText;
            // The name is set on the control and also registered in the row's scope, so a lookup
            // through either finds this TextBlock.
            indexText.Name = "TextBlock_Index";
            nameScope.Register("TextBlock_Index", indexText);
            // Index goes through MathAddConverter before display, so the shown index can differ
            // from the stored value.
            indexText.Bind(TextBlock.TextProperty, new Binding("Index")
            {
                Converter = (IValueConverter)StaticResource("MathAddConverter"),
                StringFormat = "{0}"
            });
            indexText.Classes.Add("ExpandedNumber");
            indexText.Classes.Add("DescriptionText");
            indexText.HorizontalAlignment = HorizontalAlignment.Center;
            indexText.VerticalAlignment = VerticalAlignment.Center;
            indexText.EndInit();
            indexBox.EndInit();

            var notMappedText = new TextBlock();
            notMappedText.BeginInit();
            grid.Children.Add(notMappedText);
            // The badge sets no column, so it stays in column 0.
            Grid.SetColumn(notMappedText, 1);
            notMappedText.Classes.Add("ExpandedName");
            notMappedText.Classes.Add("WithToolTip");
            // The note and the channel name share column 1; the note is visible only while
            // ChannelItem is null, and the name binding then yields nothing, so only one of
            // them is seen.
            notMappedText.Bind(Visual.IsVisibleProperty, new Binding("ChannelItem")
            {
                Converter = ObjectConverters.IsNull
            });
            // The note is fixed localized text and is not bound, so only its visibility changes
            // per item.
            notMappedText.Text = TelbeVo.Properties.Resources.Routing_Matrix_NotMapped;
            notMappedText.FontStyle = FontStyle.Italic;
            notMappedText.EndInit();

            var channelNameText = new TextBlock();
            channelNameText.BeginInit();
            grid.Children.Add(channelNameText);
            channelNameText.Name = "TextBlock_ChannelName";
            nameScope.Register("TextBlock_ChannelName", channelNameText);
            channelNameText.Bind(TextBlock.TextProperty, new Binding("ChannelItem.Name"));
            Grid.SetColumn(channelNameText, 1);
            channelNameText.Classes.Add("ExpandedName");
            channelNameText.Classes.Add("WithToolTip");
            channelNameText.EndInit();

            var signaling = new Border();
            signaling.BeginInit();
            grid.Children.Add(signaling);
            Grid.SetColumn(signaling, 2);
            // With 8 on each side as margin, the dot makes column 2 24 wide while it is visible;
            // when it is hidden it takes no space, and the Auto column shrinks.
            signaling.Width = 8;
            signaling.Height = 8;
            signaling.Margin = new Thickness(8, 0, 8, 0);
            signaling.VerticalAlignment = VerticalAlignment.Center;
            signaling.HorizontalAlignment = HorizontalAlignment.Right;
            signaling.Classes.Add("Signaling");
            // The isSignalPresent class is added only when SignalingValue equals SignalPresent;
            // the other values leave the dot in its base Signaling style.
            signaling.BindClass("isSignalPresent", new Binding("SignalingValue")
            {
                Converter = (IValueConverter)StaticResource("IsEqualEnumConverter"),
                ConverterParameter = global::ViewModels.Routing.SignalingValue.SignalPresent
            }, null);

            // And shows the dot only if all three inputs are true. For example, SignalingValue
            // equal to SignalPresent with a null ChannelItem gives false, so the dot is hidden.
            var visibilityBinding = new MultiBinding
            {
                Converter = BoolConverters.And
            };
            visibilityBinding.Bindings.Add(new Binding("SignalingValue")
            {
                Converter = (IValueConverter)StaticResource("IsNotEqualEnumConverter"),
                ConverterParameter = global::ViewModels.Routing.SignalingValue.NotSupported
            });
            visibilityBinding.Bindings.Add(new Binding("ChannelItem")
            {
                Converter = ObjectConverters.IsNotNull
            });
            // This binding searches the visual tree for a StreamOutput, so the row has to be
            // displayed inside that control for preview features to switch the dot on.
            visibilityBinding.Bindings.Add(new Binding("ShowPreviewFeatures")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor)
                {
                    AncestorType = typeof(StreamOutput),
                    Tree = TreeType.Visual
                }
            });
            signaling.Bind(Visual.IsVisibleProperty, visibilityBinding);
            signaling.EndInit();

            // The grid is closed before the root, matching the order in which they were opened.
            grid.EndInit();
            root.EndInit();
            return root;
        }
    }
}
