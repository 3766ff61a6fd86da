using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using AppResources = TelbeVo.Properties.Resources;

namespace TelbeVo.Controls.Devices;

public partial class DevicesMainTab
{
    /// <summary>
    /// Configuration cell: a drop-down of the device's configurations; a picked item runs
    /// ConfigurationChangedCommand through the drop-down handlers of this tab.
    /// </summary>
    private Control BuildConfigurationCell()
    {
        var comboBox = new ComboBox
        {
            Margin = new Thickness(12, 0, 12, 0),
            MinWidth = 100,
            VerticalAlignment = VerticalAlignment.Center
        };
        comboBox.Classes.Add("DropDownSelectionTint");
        comboBox.Bind(ItemsControl.ItemsSourceProperty, new Binding("Configurations"));
        comboBox.Bind(Avalonia.Controls.Primitives.SelectingItemsControl.SelectedItemProperty, new Binding("SelectedConfiguration") { Mode = BindingMode.OneWay });
        comboBox.Bind(IsEnabledProperty, new Binding("Configurations") { Converter = (IValueConverter?)this.FindResource("EanbleConfigConverter") });
        comboBox.ItemTemplate = CreateTemplate(() =>
        {
            var name = new TextBlock();
            name.Bind(TextBlock.TextProperty, new Binding("Name"));
            return name;
        });
        comboBox.PointerPressed += DeviceConfigurationPointerPressed;
        comboBox.DropDownOpened += DeviceConfigurationDropDownOpened;
        comboBox.DropDownClosed += DeviceConfigurationDropDownClosed;
        return comboBox;
    }

    /// <summary>
    /// Item of the global sampling-rate drop-down (a Freq).
    /// </summary>
    private Control BuildSamplingRateItem()
    {
        var rate = new TextBlock();
        rate.Bind(TextBlock.TextProperty, new Binding("AsKHzString") { StringFormat = AppResources.DevicesTab_SamplingRate_Format });
        return rate;
    }

    /// <summary>
    /// Row of a non-Calvetro device: its name and vendor/type only, on the row's own background.
    /// </summary>
    private Control BuildNonCalvetroRow()
    {
        var name = new TextBlock { Margin = new Thickness(44, 0, 12, 0) };
        name.Classes.Add("NonCalvetroName");
        name.Bind(TextBlock.TextProperty, new Binding("Name"));

        var vendorAndType = new TextBlock { Margin = new Thickness(12, 0, 12, 0), VerticalAlignment = VerticalAlignment.Center };
        vendorAndType.Classes.Add("NonCalvetroInformationCell");
        vendorAndType.Bind(TextBlock.TextProperty, new Binding("VendorAndType"));

        var row = new StackPanel { Orientation = Orientation.Horizontal, Children = { name, vendorAndType } };
        // The row presenter takes the class that gives non-Calvetro rows their own background.
        row.AttachedToVisualTree += (_, _) => (row.Parent as Common.DataTable.DataTableCellsPresenter)?.Classes.Add("NonCalvetroRow");
        return row;
    }
}
