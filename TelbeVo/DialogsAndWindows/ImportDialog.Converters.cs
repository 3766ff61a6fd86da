using Avalonia.Data.Converters;
using TelbeVo.Converters;

namespace TelbeVo.DialogsAndWindows;

public partial class ImportDialog
{
    private static IValueConverter CreateGridLengthConverter() => new GridLengthConverter();

    private static IValueConverter CreateYesNoConverter() => new YesNoConverter();
}
