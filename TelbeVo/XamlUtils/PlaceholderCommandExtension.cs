using Avalonia.Markup.Xaml;
using CommunityToolkit.Mvvm.Input;

namespace TelbeVo.XamlUtils;

/// <summary>
/// A command that does nothing, for design-time data of the views.
/// </summary>
public class PlaceholderCommandExtension : MarkupExtension
{
    public static IRelayCommand DummyCommand { get; } = new RelayCommand(() => { });

    public static IAsyncRelayCommand DummyAsyncCommand { get; } = new AsyncRelayCommand(() => Task.CompletedTask);

    public override object ProvideValue(IServiceProvider serviceProvider) => DummyCommand;
}
