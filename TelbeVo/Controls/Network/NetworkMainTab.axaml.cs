using Avalonia;
using Avalonia.Controls;
using CommunityToolkit.Mvvm.Input;
using ViewModels.Network;
using ViewModels.Network.Diagram;

namespace TelbeVo.Controls.Network;

/// <summary>
/// The Network tab (NetworkMainTabViewModel): the network diagram laid out by the layout service,
/// with find device and grand leader (the view scrolls to the device and selects it), and the
/// error list.
/// </summary>
public partial class NetworkMainTab : UserControl
{
    public NetworkMainTab()
    {
        InitializeComponent();
    }

    protected override void OnDataContextChanged(EventArgs e)
    {
        base.OnDataContextChanged(e);
        if (DataContext is INetworkMainTabViewModel { } tab &&
            (tab as NetworkMainTabViewModel)?.NetworkStatusVM.NetworkDiagramVM is NetworkDiagramViewModel diagram)
        {
            diagram.InitUiCommands(
                new AsyncRelayCommand(() => ShowItem(diagram, d => d.IsPtpGrandLeader)),
                new AsyncRelayCommand<string>(name => ShowItem(diagram,
                    d => d is DiagramEntity entity && entity.Name.Contains(name ?? string.Empty, StringComparison.InvariantCultureIgnoreCase))));
        }
    }

    /// <summary>
    /// Scrolls the diagram to the first device that matches, selects and highlights it.
    /// </summary>
    private Task ShowItem(NetworkDiagramViewModel diagram, Func<DiagramDevice, bool> match)
    {
        var item = diagram.LayoutDefinition?.ItemsLayout.FirstOrDefault(i => i.Item is DiagramDevice d && match(d));
        if (item?.Item is DiagramDevice device)
        {
            device.IsHighlighted = true;
            if (device is DiagramEntity entity)
                entity.IsSelected = true;
            var scroll = this.FindControl<ScrollViewer>("xe_DiagramScroll")!;
            scroll.Offset = new Vector(Math.Max(0, item.Left - scroll.Viewport.Width / 2), Math.Max(0, item.Top - scroll.Viewport.Height / 2));
        }
        return Task.CompletedTask;
    }
}
