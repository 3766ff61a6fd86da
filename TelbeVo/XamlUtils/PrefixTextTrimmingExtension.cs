using Avalonia.Markup.Xaml;
using Avalonia.Media;

namespace TelbeVo.XamlUtils;

/// <summary>
/// Trimming that keeps the first PrefixLength characters and the end of the text, with an
/// ellipsis between, so the end of a long name stays readable.
/// </summary>
public class PrefixTextTrimmingExtension : MarkupExtension
{
    public int PrefixLength { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider) =>
        new TextLeadingPrefixTrimming("\u2026", PrefixLength);
}
