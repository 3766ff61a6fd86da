using Avalonia.Controls;
using Avalonia.Data.Converters;
using TelbeVo.Converters;

namespace TelbeVo.Controls.Routing;

public partial class StreamInput
{
    private static IMultiValueConverter CreateStreamCornerConverter() => new StreamCornerConverter();

    private static IValueConverter CreateMathAddConverter() => new MathAddConverter();

    private static IValueConverter CreateIsEqualEnumConverter() => new IsEqualEnumConverter();

    private static IValueConverter CreateIsNotEqualEnumConverter() => new IsNotEqualEnumConverter();

    private Panel CreateChannelsPanel() =>
        new StackPanel { Spacing = FindStaticResource("RoutingListenersStreamInputItemSpacing") as double? ?? 0 };
}
