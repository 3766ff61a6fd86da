using System.Globalization;
using Avalonia.Controls;
using Avalonia.Data.Converters;

namespace TelbeVo.Controls.Overview;

/// <summary>
/// The Overview tab (OverviewMainTabViewModel): filters, sorting, and the talker × listener
/// matrix with its device and stream headers.
/// </summary>
public partial class OverviewMainTab : UserControl
{
    public OverviewMainTab()
    {
        InitializeComponent();
    }
}

/// <summary>
/// Shows the localized text of a resource key (the sorting options name themselves by key).
/// </summary>
public class ResourceKeyConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is string key ? Properties.Resources.ResourceManager.GetString(key) ?? key : value;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        throw new NotSupportedException();
}
