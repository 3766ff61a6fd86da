using Avalonia.Markup.Xaml;

namespace TelbeVo.XamlUtils;

/// <summary>
/// True in a debug build of the app (App.IsDebug), so debug-only items show only there.
/// </summary>
public class IsDebugExtension : MarkupExtension
{
    public override object ProvideValue(IServiceProvider serviceProvider) => App.Current.IsDebug;
}
