/*
 * Builds, in code, three cell controls for the device list: an editable device name with status
 * dots, a vendor and type column, and a system column. Device fields bind to each row's own data
 * context. Bindings with Source set to this tab reach the tab's DataContext for the rename command
 * and the read-only setting.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using TelbeVo.Controls.Common;
using Model;

namespace TelbeVo.Controls.Devices;

public partial class DevicesMainTab : UserControl
{
    private Control BuildDeviceNameCell()
    {
        var panel = new StackPanel { Orientation = Orientation.Horizontal };
        // The whole name cell, dots and text box included, is enabled or disabled by the
        // IsNotEqualEnumConverter resource, applied to the row's CalvetroCompliance with Unknown
        // as its parameter.
        panel.Bind(IsEnabledProperty, new Binding("CalvetroCompliance")
        {
            Converter = (IValueConverter?)this.FindResource("IsNotEqualEnumConverter"),
            ConverterParameter = CalvetroCompliance.Unknown
        });

        // A plain Panel places its children in the same spot, so the locked and identifying dots
        // share one position, and they overlap if both are visible.
        var dots = new Panel();

        var lockedDot = new CircleItem { Margin = new Thickness(10, 0, 4, 0) };
        lockedDot.Classes.Add("lockedDot");
        lockedDot.Bind(IsVisibleProperty, new Binding("IsLocked"));
        dots.Children.Add(lockedDot);

        var identifyingDot = new CircleItem { Margin = new Thickness(10, 0, 4, 0) };
        identifyingDot.Classes.Add("Blinking");
        identifyingDot.Classes.Add("IdentifyingDot");
        identifyingDot.Bind(IsVisibleProperty, new Binding("IsIdentifying"));
        dots.Children.Add(identifyingDot);

        panel.Children.Add(dots);

        var nameBox = new EnterEscTextBox { Name = "TextBox_DeviceName", Path = "Name" };
        nameBox.Classes.Add("DeviceNameCell");
        nameBox.BindClass("VirtualDevice", new Binding("IsVirtual"), null!);
        // The command lives on the tab's view model, not on the row, so the path goes through
        // DataContext with this control as the source.
        nameBox.Bind(EnterEscTextBox.CommandProperty, new Binding("DataContext.ChangeDeviceNameCommand") { Source = this });

        // Editing starts only when both inputs are true, and the ! prefix negates each bound
        // value. For example, an unlocked row under read-only settings gives true and false, so
        // And blocks the edit.
        var canStartEdit = new MultiBinding { Converter = BoolConverters.And };
        canStartEdit.Bindings.Add(new Binding("!IsLocked"));
        canStartEdit.Bindings.Add(new Binding("!DataContext.Settings.IsReadOnly") { Source = this });
        nameBox.Bind(EnterEscTextBox.CanStartEditProperty, canStartEdit);

        // No menu of its own (not the text box's default one), so a right click opens the row's menu.
        nameBox.ContextFlyout = null;
        panel.Children.Add(nameBox);

        return panel;
    }

    private Control BuildDeviceInformationCell()
    {
        var panel = new StackPanel
        {
            Margin = new Thickness(12, 0, 12, 0),
            VerticalAlignment = VerticalAlignment.Center,
            HorizontalAlignment = HorizontalAlignment.Left,
            ClipToBounds = true
        };

        var vendor = new TextBlock { Name = "TextBlock_DeviceVendor" };
        vendor.Bind(TextBlock.TextProperty, new Binding("Vendor"));
        vendor.Classes.Add("InformationCell");
        panel.Children.Add(vendor);

        var deviceType = new TextBlock { Name = "TextBlock_DeviceType" };
        deviceType.Bind(TextBlock.TextProperty, new Binding("Type"));
        deviceType.Classes.Add("InformationCell");
        panel.Children.Add(deviceType);

        return panel;
    }

    private Control BuildDeviceSystemCell()
    {
        var system = new TextBlock
        {
            Margin = new Thickness(12, 0, 12, 0),
            Name = "TextBlock_DeviceSystem",
            HorizontalAlignment = HorizontalAlignment.Left,
            VerticalAlignment = VerticalAlignment.Center
        };
        // The SystemNameConverter resource, looked up from this control, turns the row's
        // SystemInfo value into display text.
        system.Bind(TextBlock.TextProperty, new Binding("SystemInfo")
        {
            Converter = (IValueConverter?)this.FindResource("SystemNameConverter")
        });
        system.Classes.Add("InformationCell");

        return system;
    }
}
