/*
 * Builds, in code, the data templates for two device-table cells: a firmware text with an optional
 * warning icon, and a compliance icon. Each template is a FuncDataTemplate whose factory runs for
 * every cell it creates. Its controls bind by property name to the data context the table assigns,
 * so the row object must expose Firmware, HasFirmwareWarning and CalvetroCompliance.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.VisualTree;
using TelbeVo.Controls.Common;
using Model;

namespace TelbeVo.Controls.Devices;

public partial class DevicesMainTab : UserControl
{
    private IDataTemplate CreateFirmwareCellTemplate()
    {
        // The row item passed in is ignored because the bindings below resolve against the cell's
        // data context.
        return new FuncDataTemplate<object>((_, scope) =>
        {
            // The star column gives the text all the spare width, so it trims with an ellipsis,
            // while the Auto column keeps the icon at its natural size on the right.
            var grid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitions("*,Auto")
            };

            var firmwareText = new TextBlock
            {
                Name = "TextBlock_DeviceFirmware",
                Margin = new Thickness(12, 0, 6, 0),
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Center,
                TextTrimming = TextTrimming.CharacterEllipsis
            };
            // Registering the text block in the template's name scope lets it be found by this
            // name inside the generated cell.
            scope.Register("TextBlock_DeviceFirmware", firmwareText);
            firmwareText.Bind(TextBlock.TextProperty, new Binding("Firmware"));
            firmwareText.Classes.Add("InformationCell");
            grid.Children.Add(firmwareText);

            var warningIcon = new CircleItem();
            Grid.SetColumn(warningIcon, 1);
            warningIcon.Classes.Add("warningIcon");
            // The warning only shows while the row's HasFirmwareWarning is true; the tooltip
            // text is fixed for every row.
            warningIcon.Bind(Visual.IsVisibleProperty, new Binding("HasFirmwareWarning"));
            // Binding to the resource observable, rather than reading the brush once, keeps the
            // background in step if the resource changes.
            warningIcon.Bind(TemplatedControl.BackgroundProperty, warningIcon.GetResourceObservable("Orange4Brush"));
            ToolTip.SetTip(warningIcon, TelbeVo.Properties.Resources.DevicesTab_DifferentFW_Warning);
            warningIcon.Content = new Common.Svg(new Uri("avares://TelbeVo/"))
            {
                Path = "/Assets/Icons/ic-warning-minimal.svg"
            };
            grid.Children.Add(warningIcon);

            return grid;
        });
    }

    private IDataTemplate CreateCalvetroComplianceIconTemplate()
    {
        return new FuncDataTemplate<object>((_, _) =>
        {
            // The converter is looked up each time a cell is built, and the as cast leaves it null
            // if the resource is not an IValueConverter.
            var isEqualEnumConverter = this.FindResource("IsEqualEnumConverter") as IValueConverter;

            var complianceIcon = new Common.Svg(new Uri("avares://TelbeVo/"))
            {
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(12, 0, 12, 0)
            };

            // Each class is on only while CalvetroCompliance equals its parameter, so at most one of
            // isCalvetro and isCalvetroCertified applies and styles choose the icon; any other value
            // leaves both off.
            complianceIcon.BindClass("isCalvetro", new Binding("CalvetroCompliance")
            {
                Converter = isEqualEnumConverter,
                ConverterParameter = CalvetroCompliance.Calvetro
            }, null);

            complianceIcon.BindClass("isCalvetroCertified", new Binding("CalvetroCompliance")
            {
                Converter = isEqualEnumConverter,
                ConverterParameter = CalvetroCompliance.CalvetroCertified
            }, null);

            return complianceIcon;
        });
    }
}
