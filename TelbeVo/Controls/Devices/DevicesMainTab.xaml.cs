/*
 * Builds one leader button per list entry, with display state bound to the entry and commands,
 * enabled state and group label bound through the tab's own DataContext. The template factory
 * calls BuildLeaderButton for every item it renders, so no button instance is shared between
 * entries. The converters are looked up from this control's resources each time a button is built.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Layout;
using TelbeVo.Controls.Common;

namespace TelbeVo.Controls.Devices;

public partial class DevicesMainTab : UserControl
{
    private IDataTemplate CreateLeaderButtonTemplate()
    {
        // Both lambda arguments are ignored because the button binds to the DataContext it
        // inherits rather than to the item passed in.
        return new FuncDataTemplate<object>((_, _) => BuildLeaderButton());
    }

    private LeaderButton BuildLeaderButton()
    {
        LeaderButton button = new LeaderButton
        {
            HorizontalAlignment = HorizontalAlignment.Left,
            VerticalAlignment = VerticalAlignment.Center
        };

        button.Bind(LeaderButton.CanBeALeaderForSelectedFrequencyProperty, new Binding("CanBeALeaderForSelectedFrequency"));
        button.Bind(LeaderButton.LeaderStateProperty, new Binding("ClockDomainState.LeaderState"));
        button.Bind(LeaderButton.IsLockedToMediaStreamProperty, new Binding("ClockDomainState.IsLockedToMediaStream"));
        // Setting Source to this starts the path at the tab, so "DataContext." reaches the tab's
        // view model instead of the row entry.
        button.Bind(LeaderButton.CommandProperty, new Binding("DataContext.SelectClockDomainLeaderCommand") { Source = this });
        // A binding with no path passes the whole row entry as the command parameter.
        button.Bind(LeaderButton.CommandParameterProperty, new Binding());
        button.Bind(LeaderButton.FlyoutCommandProperty, new Binding("DataContext.SelectClockSourceCommand") { Source = this });
        button.Bind(LeaderButton.SelectableClockSourcesProperty, new Binding("DefaultClockDomain.ClockSources")
        {
            Converter = (IValueConverter?)this.FindResource("SelectableClockSourcesConverter")
        });
        // Every button is disabled while the app is processing (a device is being updated),
        // regardless of its own row state.
        button.Bind(InputElement.IsEnabledProperty, new Binding("!DataContext.AppState.IsProcessing") { Source = this });
        button.Margin = new Thickness(12, 0, 12, 0);

        // The converter receives values in the order they are added: the domain name first, then
        // the map.
        MultiBinding groupBinding = new MultiBinding
        {
            Converter = (IMultiValueConverter?)this.FindResource("ClockDomainNameConverter")
        };
        groupBinding.Bindings.Add(new Binding("ClockDomainState.Name"));
        // The group label is the entry's domain name looked up in the tab's map of domain labels,
        // so it changes when either changes.
        groupBinding.Bindings.Add(new Binding("DataContext.ClockDomainsMap") { Source = this });
        button.Bind(LeaderButton.GroupProperty, groupBinding);

        return button;
    }
}
