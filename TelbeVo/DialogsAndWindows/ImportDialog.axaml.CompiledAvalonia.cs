/*
 * Builds the visual tree for one target row of the import dialog: a map item with a connection
 * port, and a grid showing one bound item's identify button, name, vendor and type, redundancy,
 * MAC address and error state. Bindings without a source read the row's DataContext, while the two
 * commands come from the DataContext of the element named "thisControl" in the dialog's name
 * scope. The first five grid columns take their widths from named header borders in the dialog, so
 * each row lines up with those headers as they resize. The first grid row holds the fields, and a
 * second auto-sized row holds the error lines beneath them.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Xaml.Interactions.Core;
using Avalonia.Xaml.Interactivity;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Import;

namespace TelbeVo.DialogsAndWindows;

using Svg = TelbeVo.Controls.Common.Svg;

public partial class ImportDialog : DragableWindow {
    private partial class XamlClosure_36 {
        /// <summary>
        /// Called with the dialog's service provider, which supplies the dialog name scope and
        /// resolves the static and dynamic resources used below; it returns a new, unattached row
        /// each time.
        /// </summary>
        public static object Build_4(IServiceProvider serviceProvider)
        {
            var root = new TorvimexTargetMapItem();
            // ElementName bindings below find their names in the dialog's name scope.
            var dialogScope = new WeakReference<INameScope?>((INameScope?)serviceProvider.GetService(typeof(INameScope)));
            // Each built row gets its own name scope, so the same names registered in every row do
            // not collide with each other or with names in the dialog.
            var nameScope = new NameScope();
            NameScope.SetNameScope(root, nameScope);
            // The row is set up with CanStartConnection false; its port's only wiring here is the
            // PointerReleased command below.
            root.CanStartConnection = false;
            root.Classes.Add("CommonMapItem");
            root.Classes.Add("TargetMapItem");

            var port = new Border();
            // The same Border is both the item's Port and the element carrying the release
            // behavior and the port icon.
            root.Port = port;
            port.Classes.Add("Port");
            port.Classes.Add("TargetPort");
            // The behavior fires when a pointer is released over the port, not when one is
            // pressed.
            Interaction.GetBehaviors(port).Add(new EventTriggerBehavior() {
                EventName = "PointerReleased",
                Actions = {
                    new InvokeCommandAction() {
                        // The command is looked up on the DataContext of the element named
                        // "thisControl", not on the row item, so that name is looked up in the
                        // name scope that serviceProvider serves (the dialog's); the empty Binding
                        // passes the row item itself as the parameter.
                        [!InvokeCommandAction.CommandProperty] = new Binding("DataContext.PortReleaseCommand") { ElementName = "thisControl", NameScope = dialogScope },
                        [!InvokeCommandAction.CommandParameterProperty] = new Binding()
                    }
                }
            });
            var svg = new Svg(serviceProvider);
            port.Child = svg;
            svg.Width = 9d;
            svg.Height = 9d;
            // A dynamic resource is used so the port icon's colour follows later changes to the
            // "Purple4Brush" resource.
            svg[!Svg.ForegroundProperty] = new DynamicResourceExtension("Purple4Brush").ProvideValue(serviceProvider);

            var rowContent = new TorvimexBox();
            root.Content = rowContent;
            rowContent.Name = "xe_RowContent";
            // The name goes into the row's own scope, not the dialog's, so ElementName lookups
            // made from the dialog cannot reach it.
            nameScope.Register("xe_RowContent", rowContent);
            rowContent.Classes.Add("ItemBox");
            // The "isInvisible" class is the negation of IsOnline, so the row stays in layout
            // and only its styling changes.
            rowContent.BindClass("isInvisible", new Binding("!IsOnline"), null);
            rowContent.BindClass("isError", new Binding("IsError"), null);
            rowContent[!TorvimexBox.BackgroundProperty] = new DynamicResourceExtension("Gray0Brush").ProvideValue(serviceProvider);
            rowContent.IsLeftVoidVisible = true;

            var grid = new Grid();
            rowContent.Child = grid;
            // The star row holds the field values and the auto row holds the error panel; when
            // every error line is hidden, the auto row measures to zero height.
            grid.RowDefinitions = new RowDefinitions() {
                new RowDefinition(new GridLength(1d, GridUnitType.Star)),
                new RowDefinition(new GridLength(0d, GridUnitType.Auto))
            };
            grid.Margin = new Thickness(0d, 8d, 0d, 8d);
            // Column 0 (the identify button) tracks the width of the dialog's identify header
            // border, passed through the GridLengthConverter resource, so resizing that header
            // re-lays out every row.
            grid.ColumnDefinitions.Add(new ColumnDefinition() {
                [!ColumnDefinition.WidthProperty] = new Binding("Bounds.Width")
                {
                    ElementName = "xe_IdentifyBorder",
                    NameScope = dialogScope,
                    Converter = (IValueConverter)new StaticResourceExtension("GridLengthConverter").ProvideValue(serviceProvider)
                }
            });
            // Column 1 (device name) follows the name header border's width.
            grid.ColumnDefinitions.Add(new ColumnDefinition() {
                [!ColumnDefinition.WidthProperty] = new Binding("Bounds.Width")
                {
                    ElementName = "xe_Name2Border",
                    NameScope = dialogScope,
                    Converter = (IValueConverter)new StaticResourceExtension("GridLengthConverter").ProvideValue(serviceProvider)
                }
            });
            // Column 2 (vendor and type stack) follows the vendor/type header border's width.
            grid.ColumnDefinitions.Add(new ColumnDefinition() {
                [!ColumnDefinition.WidthProperty] = new Binding("Bounds.Width")
                {
                    ElementName = "xe_VendorType2Border",
                    NameScope = dialogScope,
                    Converter = (IValueConverter)new StaticResourceExtension("GridLengthConverter").ProvideValue(serviceProvider)
                }
            });
            // Column 3 (redundancy) follows the redundancy header border's width.
            grid.ColumnDefinitions.Add(new ColumnDefinition() {
                [!ColumnDefinition.WidthProperty] = new Binding("Bounds.Width")
                {
                    ElementName = "xe_Redundancy2Border",
                    NameScope = dialogScope,
                    Converter = (IValueConverter)new StaticResourceExtension("GridLengthConverter").ProvideValue(serviceProvider)
                }
            });
            // Column 4 (MAC address) follows the MAC address header border's width.
            grid.ColumnDefinitions.Add(new ColumnDefinition() {
                [!ColumnDefinition.WidthProperty] = new Binding("Bounds.Width")
                {
                    ElementName = "xe_MacAddress2Border",
                    NameScope = dialogScope,
                    Converter = (IValueConverter)new StaticResourceExtension("GridLengthConverter").ProvideValue(serviceProvider)
                }
            });
            // The last column takes all remaining width for the error icon, but never less than
            // 36, so the icon keeps room even when the header-bound columns use up the row.
            grid.ColumnDefinitions.Add(new ColumnDefinition() {
                Width = new GridLength(1d, GridUnitType.Star),
                MinWidth = 36d});

            // Spanning both rows keeps the identify button vertically centred even when error
            // lines add height; it is disabled while CanIdentify is false.
            grid.Children.Add(new Button() {
                [Grid.RowSpanProperty] = 2,
                Classes = {
                    "IdentifyButton"},
                [!InputElement.IsEnabledProperty] = new Binding("CanIdentify"),
                [!Button.CommandProperty] = new Binding("DataContext.IdentifyCommand") { ElementName = "thisControl", NameScope = dialogScope },
                [!Button.CommandParameterProperty] = new Binding(),
                Margin = new Thickness(9d, 0d, 0d, 0d),
                Content = new Panel() {
                    Children = {
                        new Svg(serviceProvider) {
                            // The blinking dot below shares this Panel, so while IsIdentifying is
                            // true it is drawn over the 16 by 16 icon, not beside it.
                            Width = 16d,
                            Height = 16d,
                            Path = "/Assets/Icons/location_searching.svg"},
                        new CircleItem() {
                            Classes = {
                                "Blinking",
                                "IdentifyingDot"},
                            [!Visual.IsVisibleProperty] = new Binding("IsIdentifying")
                        }
                    }
                }
            });

            var nameText = new TextBlock();
            grid.Children.Add(nameText);
            nameText.Name = "xe_TargetItemName";
            nameScope.Register("xe_TargetItemName", nameText);
            Grid.SetColumn(nameText, 1);
            nameText[!TextBlock.TextProperty] = new Binding("Name");
            nameText.Classes.Add("ItemDeviceName");
            // The "VirtualDevice" class is present only while IsVirtual is true, letting styles
            // mark virtual devices without changing the text.
            nameText.BindClass("VirtualDevice", new Binding("IsVirtual"), null);
            nameText.VerticalAlignment = VerticalAlignment.Center;
            nameText.Margin = new Thickness(8d, 0d, 0d, 0d);

            // Vendor and type are stacked vertically in a single column, so both share the width
            // of the vendor/type header.
            var stackPanel = new StackPanel();
            grid.Children.Add(stackPanel);
            Grid.SetColumn(stackPanel, 2);
            stackPanel.VerticalAlignment = VerticalAlignment.Center;
            stackPanel.Margin = new Thickness(8d, 0d, 0d, 0d);
            var vendorText = new TextBlock() {
                [!TextBlock.TextProperty] = new Binding("Vendor"),
                Classes = {
                    "ItemDeviceVendorType"},
                Name = "xe_TargetItemVendor"};
            stackPanel.Children.Add(vendorText);
            // Setting Name in the initializer does not make the element findable; this Register
            // call is what adds it to the row's scope.
            nameScope.Register("xe_TargetItemVendor", vendorText);
            var typeText = new TextBlock() {
                [!TextBlock.TextProperty] = new Binding("Type"),
                Classes = {
                    "ItemDeviceVendorType"},
                Name = "xe_TargetItemType"};
            stackPanel.Children.Add(typeText);
            nameScope.Register("xe_TargetItemType", typeText);

            // IsRedundant is a bool shown through YesNoConverter rather than as raw true/false
            // text.
            grid.Children.Add(new TextBlock() {
                [Grid.ColumnProperty] = 3,
                Classes = {
                    "Redundancy"},
                [!TextBlock.TextProperty] = new Binding("IsRedundant")
                {
                    Converter = (IValueConverter)new StaticResourceExtension("YesNoConverter").ProvideValue(serviceProvider)
                },
                Margin = new Thickness(8d, 0d, 0d, 0d),
                VerticalAlignment = VerticalAlignment.Center});

            // The MAC address goes in column 4, sized by the MAC header border.
            var macText = new TextBlock() {
                [Grid.ColumnProperty] = 4,
                [!TextBlock.TextProperty] = new Binding("MacAddress"),
                Classes = {
                    "MacAddress"},
                Name = "xe_TargetItemMac",
                Margin = new Thickness(8d, 0d, 0d, 0d),
                VerticalAlignment = VerticalAlignment.Center};
            grid.Children.Add(macText);
            nameScope.Register("xe_TargetItemMac", macText);

            var errorIcon = new Border();
            grid.Children.Add(errorIcon);
            Grid.SetColumn(errorIcon, 5);
            // Spanning both rows keeps the icon vertically centred on the whole row even when
            // error lines add height.
            Grid.SetRowSpan(errorIcon, 2);
            errorIcon.Classes.Add("ErrorIcon");
            // isWarning and isError are bound independently, so both classes can be present at
            // once; the styles decide how that combination looks.
            errorIcon.BindClass("isWarning", new Binding("IsWarning"), null);
            errorIcon.BindClass("isError", new Binding("IsError"), null);
            errorIcon.HorizontalAlignment = HorizontalAlignment.Right;
            errorIcon.VerticalAlignment = VerticalAlignment.Center;
            errorIcon.Margin = new Thickness(0d, 0d, 8d, 0d);
            // The "!" glyph uses a fixed brush set here, not a resource, so its colour does not
            // follow resource changes the way the port icon does.
            errorIcon.Child = new TextBlock() {
                Text = "!",
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Foreground = (IBrush)new ImmutableSolidColorBrush(4294967295U),
                FontSize = 18d};

            // Placed in the second row across columns 1 to 4, the error lines sit under the name
            // through MAC fields, leaving the identify button and error icon columns clear.
            var errorPanel = new StackPanel();
            grid.Children.Add(errorPanel);
            Grid.SetRow(errorPanel, 1);
            Grid.SetColumn(errorPanel, 1);
            Grid.SetColumnSpan(errorPanel, 4);
            errorPanel.Margin = new Thickness(8d, 6d, 0d, 0d);
            // No Text is set on the mismatch labels; they differ only by class, and each is
            // visible only while its own mismatch flag is true.
            errorPanel.Children.Add(new TextBlock() {
                Classes = {
                    "ErrorText",
                    "DifferentDeviceTypeLabel"},
                [!Visual.IsVisibleProperty] = new Binding("IsDeviceTypeMismatch")
            });
            errorPanel.Children.Add(new TextBlock() {
                Classes = {
                    "ErrorText",
                    "DifferentNetworkModelLabel"},
                [!Visual.IsVisibleProperty] = new Binding("IsRedundantModelMismatch")
            });
            var errorText = new TextBlock();
            errorPanel.Children.Add(errorText);
            errorText.Classes.Add("ErrorText");
            errorText.BindClass("ErrorLabel", new Binding("IsError"), null);
            errorText.BindClass("UnboundTalkersLabel", new Binding("HasUnboundTalkersIds"), null);
            // This line shows when either HasUnboundTalkersIds or IsError is true; the class
            // bindings pick which label text the styles apply.
            errorText[!Visual.IsVisibleProperty] = new MultiBinding() {
                Converter = BoolConverters.Or,
                Bindings = {
                    new Binding("HasUnboundTalkersIds"),
                    new Binding("IsError")
                }
            };

            // No DataContext is set here, so every source-less binding above resolves against
            // whatever DataContext the returned row is given.
            return root;
        }
    }
}
