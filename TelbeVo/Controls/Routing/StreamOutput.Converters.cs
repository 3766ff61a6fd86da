using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using TelbeVo.Converters;

namespace TelbeVo.Controls.Routing;

public partial class StreamOutput
{
    private static object? CreateDescriptionConverter(IServiceProvider? _) => new DescriptionConverter();

    private static object? CreateStreamCornerConverter(IServiceProvider? _) => new StreamCornerConverter();

    private static object? CreateMathAddConverter(IServiceProvider? _) => new MathAddConverter();

    private static object? CreateFirstOrNullConverter(IServiceProvider? _) => new FirstOrNullConverter();

    private static object? CreateIsEqualEnumConverter(IServiceProvider? _) => new IsEqualEnumConverter();

    private static object? CreateIsNotEqualEnumConverter(IServiceProvider? _) => new IsNotEqualEnumConverter();

    /// <summary>
    /// Cell of the connected-listeners table: the listener device and its stream.
    /// </summary>
    private object BuildListenerNameCell(IServiceProvider? _)
    {
        var name = new TextBlock { Margin = new Thickness(12, 0), VerticalAlignment = VerticalAlignment.Center };
        name.Classes.Add("InformationCell");
        name.Bind(TextBlock.TextProperty, new MultiBinding
        {
            StringFormat = "{0} ({1})",
            Bindings = { new Binding("Listener.Name"), new Binding("ListenerStream.CommonName") }
        });
        return new TemplateResult<Control>(name, new NameScope());
    }

    /// <summary>
    /// One presentation-time choice (an IPresentationTimeOption) as a radio button; a click sets it
    /// through PresentationTimeRadioButtonClicked.
    /// </summary>
    private object BuildPresentationTimeItem(IServiceProvider? _)
    {
        var option = new RadioButton { GroupName = "PresentationTime", Margin = new Thickness(12, 4) };
        option.Bind(ContentControl.ContentProperty, new Binding("PresentationTime.FormattedString"));
        option.Bind(Avalonia.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Mode = BindingMode.OneWay });
        option.Bind(IsEnabledProperty, new Binding("IsEnabled"));
        option.Click += PresentationTimeRadioButtonClicked;
        return new TemplateResult<Control>(option, new NameScope());
    }

    private object BuildChannelsPanel(IServiceProvider? _) =>
        new TemplateResult<Control>(new StackPanel { Spacing = 1 }, new NameScope());

    private object BuildChannelItem(IServiceProvider? _) =>
        new TemplateResult<Control>((Control)XamlClosure_28.Build_10(new UriContextProvider()), new NameScope());
}
