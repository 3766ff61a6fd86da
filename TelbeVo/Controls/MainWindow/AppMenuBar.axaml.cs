using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Markup.Xaml;
using Avalonia.Media;
using Model.SystemId;
using TelbeVo.Controls.Common;
using TelbeVo.Converters;

namespace TelbeVo.Controls.MainWindow;

public partial class AppMenuBar : UserControl
{
    public AppMenuBar()
    {
        // Loads the menu from XAML; named controls exist only after this.
        InitializeComponent();
    }

    /// <summary>
    /// The menu bar has no XAML: its layout is built in code by PopulateLayout.
    /// </summary>
    private void InitializeComponent() => PopulateLayout(new UriContextProvider(), this);

    /// <summary>
    /// True when the bound enum value equals the parameter; setting true writes the parameter back.
    /// </summary>
    private static IValueConverter CreateEnumToBoolConverter() => new IsEqualEnumConverter();

    /// <summary>
    /// A system's name; no system (all devices) shows the parameter.
    /// </summary>
    private static IValueConverter CreateSystemNameConverter() => new SystemNameConverter();

    private static IBrush CreateMenuFlyoutPresenterBackground() => Brushes.White;

    /// <summary>
    /// One row of the system list: the system's name, selecting that system when clicked.
    /// </summary>
    private static Control CreateSystemItemTemplate()
    {
        var button = new Button();
        button.Classes.Add("SystemIdItemButton");
        button.Bind(ContentControl.ContentProperty, new Binding("Name"));
        button.Bind(Button.CommandProperty, new Binding("DataContext.SelectSystemCommand")
        {
            RelativeSource = new RelativeSource { AncestorType = typeof(ItemsControl), Mode = RelativeSourceMode.FindAncestor },
        });
        button.Bind(Button.CommandParameterProperty, new Binding());
        FlyoutBehaviors.SetCloseOnInvoke(button, true);
        return button;
    }

    /// <summary>
    /// Supplies the IUriContext that Svg and the markup extensions need to resolve relative paths.
    /// </summary>
    private sealed class UriContextProvider : IServiceProvider, IUriContext
    {
        public Uri BaseUri { get; set; } = new("avares://TelbeVo/Controls/MainWindow/AppMenuBar.axaml");

        public object? GetService(Type serviceType) => serviceType == typeof(IUriContext) ? this : null;
    }
}
