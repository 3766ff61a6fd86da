using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Import;
using ViewModels.Import;
using SvgIcon = TelbeVo.Controls.Common.Svg;

namespace TelbeVo.DialogsAndWindows;

public partial class ImportDialog : DragableWindow
{
    /// <summary>
    /// Builds the row for the origin node in code. Each column width is bound to the Bounds.Width
    /// of a header border found through nameScope, so the row's columns stay lined up with the
    /// headers when those are resized.
    /// </summary>
    private Control BuildOriginMapItem(SavedDevice item, INameScope nameScope)
    {
        var gridLengthConverter = this.FindResource("GridLengthConverter") as IValueConverter;
        var yesNoConverter = this.FindResource("YesNoConverter") as IValueConverter;

        var originItem = new TorvimexOriginMapItem { IsPortVisible = true };
        originItem.Classes.Add("CommonMapItem");
        originItem.Classes.Add("OriginMapItem");

        var portIcon = new SvgIcon(App.ServiceProvider) { Width = 9, Height = 9 };
        portIcon.Bind(SvgIcon.ForegroundProperty, portIcon.GetResourceObservable("Purple4Brush"));

        var port = new Border { Child = portIcon };
        port.Classes.Add("Port");
        port.Classes.Add("OriginPort");
        originItem.Port = port;

        var rowContent = new TorvimexBox { Name = "xe_RowContent", IsRightToothVisible = true };
        // Child names are registered in the template's name scope so bindings and lookups by name
        // resolve inside this row.
        nameScope.Register("xe_RowContent", rowContent);
        rowContent.Classes.Add("ItemBox");
        rowContent.BindClass("isWarning", new Binding("IsWarning"), null!);
        rowContent.BindClass("isError", new Binding("IsError"), null!);
        originItem.Content = rowContent;

        var grid = new Grid
        {
            Name = "xe_OriginItemGrid",
            RowDefinitions = new RowDefinitions("*,Auto"),
            Margin = new Thickness(0, 8, 0, 8)
        };
        nameScope.Register("xe_OriginItemGrid", grid);

        // The order of these header names sets columns 0 to 3: name, vendor/type, redundancy, MAC
        // address.
        foreach (var headerName in new[] { "xe_NameHeaderBorder", "xe_VendorTypeBorder", "xe_RedundancyBorder", "xe_MacAddressBorder" })
        {
            var column = new ColumnDefinition();
            column.Bind(ColumnDefinition.WidthProperty, new Binding("Bounds.Width")
            {
                ElementName = headerName,
                Converter = gridLengthConverter,
                NameScope = new WeakReference<INameScope?>(nameScope)
            });
            grid.ColumnDefinitions.Add(column);
        }
        // A fixed fifth column (index 4) of 36 pixels holds the error icon.
        grid.ColumnDefinitions.Add(new ColumnDefinition(36, GridUnitType.Pixel));
        rowContent.Child = grid;

        var nameText = new TextBlock
        {
            Name = "xe_OriginItemName",
            Margin = new Thickness(12, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        nameScope.Register("xe_OriginItemName", nameText);
        nameText.Bind(TextBlock.TextProperty, new Binding("Name"));
        nameText.Classes.Add("ItemDeviceName");
        grid.Children.Add(nameText);

        var vendorTypePanel = new StackPanel
        {
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(8, 0, 0, 0)
        };
        Grid.SetColumn(vendorTypePanel, 1);

        var vendorText = new TextBlock { Name = "xe_OriginItemVendor" };
        vendorText.Bind(TextBlock.TextProperty, new Binding("Vendor"));
        vendorText.Classes.Add("ItemDeviceVendorType");
        nameScope.Register("xe_OriginItemVendor", vendorText);
        vendorTypePanel.Children.Add(vendorText);

        var typeText = new TextBlock { Name = "xe_OriginItemType" };
        typeText.Bind(TextBlock.TextProperty, new Binding("Type"));
        typeText.Classes.Add("ItemDeviceVendorType");
        nameScope.Register("xe_OriginItemType", typeText);
        vendorTypePanel.Children.Add(typeText);
        grid.Children.Add(vendorTypePanel);

        var redundancyText = new TextBlock
        {
            Margin = new Thickness(8, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(redundancyText, 2);
        redundancyText.Classes.Add("Redundancy");
        redundancyText.Bind(TextBlock.TextProperty, new Binding("IsRedundant") { Converter = yesNoConverter });
        grid.Children.Add(redundancyText);

        var macText = new TextBlock
        {
            Name = "xe_OriginItemMac",
            Margin = new Thickness(8, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center
        };
        Grid.SetColumn(macText, 3);
        macText.Bind(TextBlock.TextProperty, new Binding("MacAddress"));
        macText.Classes.Add("MacAddress");
        nameScope.Register("xe_OriginItemMac", macText);
        grid.Children.Add(macText);

        var errorIcon = new Border
        {
            Margin = new Thickness(0, 0, 8, 0),
            VerticalAlignment = VerticalAlignment.Center,
            Child = new TextBlock
            {
                Text = "!",
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Foreground = Brushes.White,
                FontSize = 18
            }
        };
        Grid.SetColumn(errorIcon, 4);
        // The icon spans both rows so it stays centred beside the data and the error text.
        Grid.SetRowSpan(errorIcon, 2);
        errorIcon.Classes.Add("ErrorIcon");
        errorIcon.BindClass("isWarning", new Binding("IsWarning"), null!);
        errorIcon.BindClass("isError", new Binding("IsError"), null!);
        grid.Children.Add(errorIcon);

        var errorPanel = new StackPanel { Margin = new Thickness(12, 6, 8, 0) };
        Grid.SetRow(errorPanel, 1);
        // The error text spans only the four data columns and leaves the icon column free.
        Grid.SetColumnSpan(errorPanel, 4);

        var differentDeviceTypeLabel = new TextBlock();
        differentDeviceTypeLabel.Classes.Add("ErrorText");
        differentDeviceTypeLabel.Classes.Add("DifferentDeviceTypeLabel");
        differentDeviceTypeLabel.Bind(Visual.IsVisibleProperty, new Binding("IsDeviceTypeMismatch"));
        errorPanel.Children.Add(differentDeviceTypeLabel);

        var differentNetworkModelLabel = new TextBlock();
        differentNetworkModelLabel.Classes.Add("ErrorText");
        differentNetworkModelLabel.Classes.Add("DifferentNetworkModelLabel");
        differentNetworkModelLabel.Bind(Visual.IsVisibleProperty, new Binding("IsRedundantModelMismatch"));
        errorPanel.Children.Add(differentNetworkModelLabel);

        var errorLabel = new TextBlock();
        errorLabel.Classes.Add("ErrorText");
        errorLabel.BindClass("ErrorLabel", new Binding("IsError"), null!);
        errorLabel.BindClass("UnboundTalkersLabel", new Binding("HasUnboundTalkersIds"), null!);
        // This label is shown when either flag is set; its class decides which message style
        // applies.
        errorLabel.Bind(Visual.IsVisibleProperty, new MultiBinding
        {
            Converter = BoolConverters.Or,
            Bindings = { new Binding("HasUnboundTalkersIds"), new Binding("IsError") }
        });
        errorPanel.Children.Add(errorLabel);
        grid.Children.Add(errorPanel);

        return originItem;
    }
}
