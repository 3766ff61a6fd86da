using System.Collections;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data.Converters;

namespace TelbeVo.Converters;

/// <summary>
/// True when the value equals the parameter (an enum value, or its name given as a string).
/// </summary>
public class IsEqualEnumConverter : IValueConverter
{
    public static bool IsEqual(object? value, object? parameter) =>
        Equals(value, parameter)
        || (value is Enum or string && parameter is Enum or string && value.ToString() == parameter.ToString());

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => IsEqual(value, parameter);

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is true ? parameter : Avalonia.Data.BindingOperations.DoNothing;
}

/// <summary>
/// True when the value differs from the parameter.
/// </summary>
public class IsNotEqualEnumConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => !IsEqualEnumConverter.IsEqual(value, parameter);

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// True when a collection (or a count) holds more items than the parameter (default 0).
/// </summary>
public class CollectionCountOverConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var count = value switch { ICollection c => c.Count, IEnumerable e => e.Cast<object>().Count(), int i => i, _ => 0 };
        var limit = parameter is null ? 0 : System.Convert.ToInt32(parameter, CultureInfo.InvariantCulture);
        return count > limit;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// The clock sources a device offers, as a list for the leader button's menu.
/// </summary>
public class SelectableClockSourcesConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is IEnumerable sources ? sources.Cast<object>().ToList() : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// Tool tip of a device's sampling-rate warning: the state it is in.
/// </summary>
public class SamplingRateStateToStringConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is ViewModels.Devices.DeviceSamplingRateStatus status ? status.State.ToString() : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// Label of a device's clock domain: its name (the first value) in the map of domain labels (the
/// second); empty when the device has none.
/// </summary>
public class ClockDomainNameConverter : IMultiValueConverter
{
    public object? Convert(IList<object?> values, Type targetType, object? parameter, CultureInfo culture) =>
        values.Count > 1 && values[0] is string name && values[1] is IDictionary<string, string> labels
            && labels.TryGetValue(name, out var label) ? label : string.Empty;
}

/// <summary>
/// Name of a system ID; the parameter when there is none.
/// </summary>
public class SystemNameConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value?.GetType().GetProperty("Name")?.GetValue(value) as string ?? value as string ?? parameter?.ToString() ?? string.Empty;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// The reasons a device is incompatible, one a line.
/// </summary>
public class IncompabilityReasonsListConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is IEnumerable<string> reasons ? string.Join(Environment.NewLine, reasons) : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// The configuration selector is enabled only when the device has more than one configuration.
/// </summary>
public class EnableConfigConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is ICollection configurations && configurations.Count > 1;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// Adds the parameter (default 1) to a number, e.g. a zero-based index shown from 1.
/// </summary>
public class MathAddConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is null)
            return null;
        var add = parameter is null ? 1d : System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
        return System.Convert.ToDouble(value, CultureInfo.InvariantCulture) + add;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// Rounds the corners of the first and last item of a list: values are the item and the list (or
/// the item count); the parameter "Left" or "Right" rounds only that side.
/// </summary>
public class StreamCornerConverter : IMultiValueConverter
{
    private const double Radius = 8;

    public object? Convert(IList<object?> values, Type targetType, object? parameter, CultureInfo culture)
    {
        if (values.Count < 2 || values[1] is not IList items || items.Count == 0)
            return new CornerRadius(0);
        var index = items.IndexOf(values[0]);
        var top = index == 0 ? Radius : 0;
        var bottom = index == items.Count - 1 ? Radius : 0;
        return (parameter as string) switch
        {
            "Left" => new CornerRadius(top, 0, 0, bottom),
            "Right" => new CornerRadius(0, top, bottom, 0),
            _ => new CornerRadius(top, top, bottom, bottom)
        };
    }
}

/// <summary>
/// Visibility of the listener descriptions: the parameter "None", "Single" or "Multi" matches a
/// listener count of 0, 1 or more.
/// </summary>
public class DescriptionConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var count = value is int i ? i : 0;
        return (parameter as string) switch
        {
            "None" => count == 0,
            "Single" => count == 1,
            "Multi" => count > 1,
            _ => false
        };
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// First item of a collection, or null.
/// </summary>
public class FirstOrNullConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is IEnumerable items ? items.Cast<object?>().FirstOrDefault() : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// A width in pixels as a grid length, so row columns follow the header widths.
/// </summary>
public class GridLengthConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is double width ? new GridLength(width) : GridLength.Auto;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>
/// A flag as the localized "Yes" or "No".
/// </summary>
public class YesNoConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is true ? TelbeVo.Properties.Resources.Text_Yes : TelbeVo.Properties.Resources.Text_No;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
