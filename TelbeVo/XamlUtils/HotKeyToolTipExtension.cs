using Avalonia.Markup.Xaml;

namespace TelbeVo.XamlUtils;

/// <summary>
/// Tool tip text followed by its hot key, e.g. "Filter devices (Ctrl+F)"; on macOS the macOS
/// gesture is shown when one is given.
/// </summary>
public class HotKeyToolTipExtension(string text, string hotKey) : MarkupExtension
{
    public string? macOS { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider) =>
        $"{text} ({(OperatingSystem.IsMacOS() && macOS is not null ? macOS : hotKey)})";
}
