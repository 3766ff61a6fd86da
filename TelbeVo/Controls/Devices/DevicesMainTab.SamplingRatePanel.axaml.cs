/*
 * Builds in code the right-aligned sampling-rate indicator of the devices tab. It has a warning
 * circle shown when the bound status reports a warning, and two text blocks of which only one is
 * visible. One shows the bound sampling rate; the other, used when the state is SrcApplied, shows
 * the current rate from the tab's own data context. Each child is registered by name in a scope
 * set on the panel, and converters are looked up by key in the control's resources.
 */
using System;

using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;

using TelbeVo.Controls.Common;

using ViewModels.Devices;

using SvgImage = TelbeVo.Controls.Common.Svg;

namespace TelbeVo.Controls.Devices;

public partial class DevicesMainTab : UserControl
{
    private StackPanel BuildSamplingRatePanel()
    {
        var nameScope = new NameScope();

        var panel = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Spacing = 2,
            HorizontalAlignment = HorizontalAlignment.Right,
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(0, 0, 24, 0)
        };
        // The panel gets its own name scope because it is built outside XAML; the Register calls
        // below make each child findable by its name within it.
        NameScope.SetNameScope(panel, nameScope);

        var warningImage = new SvgImage(new Uri("avares://TelbeVo/"))
        {
            Name = "Image_Device_Current_Sampling_Rate_Warning",
            Path = "/Assets/Icons/ic-warning-minimal.svg"
        };
        nameScope.Register("Image_Device_Current_Sampling_Rate_Warning", warningImage);

        var warningIcon = new CircleItem
        {
            Margin = new Thickness(0, 0, 6, 0),
            Content = warningImage
        };
        warningIcon.Classes.Add("warningIcon");
        warningIcon.Bind(Visual.IsVisibleProperty, new Binding("SamplingRateStatus.IsWarning"));
        // A dynamic resource binding, so the background follows later changes to the Orange4Brush
        // resource.
        warningIcon.Bind(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("Orange4Brush"));
        // The tooltip converts the whole status object. If the converter resource is missing,
        // FindConverter yields null and the binding runs without a converter.
        warningIcon.Bind(ToolTip.TipProperty, new Binding("SamplingRateStatus")
        {
            Converter = FindConverter("SamplingRateStateToStringConverter")
        });
        panel.Children.Add(warningIcon);

        var samplingRateText = new TextBlock { Name = "TextBlock_Device_Current_Sampling_Rate" };
        nameScope.Register("TextBlock_Device_Current_Sampling_Rate", samplingRateText);
        samplingRateText.Classes.Add("SamplingRateValue");
        // This block and the next test the same state against SrcApplied with opposite converters,
        // so only one of them is visible at a time.
        samplingRateText.Bind(Visual.IsVisibleProperty, new Binding("SamplingRateStatus.State")
        {
            Converter = FindConverter("IsNotEqualEnumConverter"),
            ConverterParameter = AudioUnitSamplingRateState.SrcApplied
        });
        samplingRateText.Bind(TextBlock.TextProperty, new Binding("SamplingRate.AsKHzString")
        {
            StringFormat = TelbeVo.Properties.Resources.DevicesTab_SamplingRate_Format
        });
        panel.Children.Add(samplingRateText);

        var samplingRateSrcText = new TextBlock { Name = "TextBlock_Device_Current_Sampling_Rate_Src" };
        nameScope.Register("TextBlock_Device_Current_Sampling_Rate_Src", samplingRateSrcText);
        samplingRateSrcText.Classes.Add("SamplingRateValue");
        samplingRateSrcText.Bind(Visual.IsVisibleProperty, new Binding("SamplingRateStatus.State")
        {
            Converter = FindConverter("IsEqualEnumConverter"),
            ConverterParameter = AudioUnitSamplingRateState.SrcApplied
        });
        // Source = this makes the path resolve against this tab, so it reads CurrentSamplingRate
        // from the tab's DataContext rather than from the context the panel inherits.
        samplingRateSrcText.Bind(TextBlock.TextProperty, new Binding("DataContext.CurrentSamplingRate.AsKHzString")
        {
            Source = this,
            StringFormat = TelbeVo.Properties.Resources.DevicesTab_SamplingRate_Format_SRC
        });
        panel.Children.Add(samplingRateSrcText);

        return panel;
    }

    /// <summary>
    /// Returns null when the key is not found or when the resource is not an IValueConverter.
    /// </summary>
    private IValueConverter? FindConverter(string key) => this.FindResource(key) as IValueConverter;
}
