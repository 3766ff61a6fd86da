using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using TelbeVo.Controls.Routing;
using TelbeVo.Controls.Routing.Matrix;
using ViewModels.CommonObservables;
using ViewModels.Routing;
using Tests.Service;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// U4 Routing tab on the sample network state: a listener's connected streams as StreamInput cards
/// beside its channel matrix (a click expands a block, then maps or unmaps a channel), and a talker's
/// streams as StreamOutput cards.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class RoutingTabTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void U4_ListenerMatrixExpandsAndTogglesAMapping_AndTalkerStreamsShowAsCards()
    {
        using var session = TabsSession.OpenWithSample(service);
        var vm = (RoutingMainTabViewModel)session.Get<IRoutingMainTabViewModel>();
        var tab = new RoutingMainTab { DataContext = vm };
        var window = new Window { Content = tab, Width = 1400, Height = 900 };
        window.Show();
        var devices = (RoutingDevicesSectionViewModel)vm.DevicesSectionViewModel;
        HeadlessApp.WaitUntil(() => devices.Listeners.Count == 2 && devices.Talkers.Count == 2);

        tab.FindControl<ListBox>("xe_Listeners")!.SelectedItem = devices.Listeners.Single(d => d.Name == "Amp Rack A");
        var listeners = (ListenersRoutingMatrixViewModel)vm.MatrixSectionViewModel.ListenersMatrixViewModel;
        var matrix = tab.FindControl<RoutingMatrix>("xe_ListenersRoutingMatrix")!;
        HeadlessApp.WaitUntil(() => matrix.Pairs.Count > 0 && tab.GetVisualDescendants().OfType<StreamInput>().Any());

        var pair = matrix.Pairs[0];
        matrix.Click(pair.Squares[0].Bounds.Center);
        HeadlessApp.WaitUntil(() => matrix.Pairs[0].IsFullyExpanded() && matrix.Pairs[0].Squares.Count > 1);

        var square = matrix.Pairs[0].Squares[0];
        bool IsMapped() => listeners.InputChannelMappings.HasMapping(square.StreamIndex, square.StreamChannelIndex, square.ClusterIndex, out _);
        var wasMapped = IsMapped();
        matrix.Click(square.Bounds.Center);
        HeadlessApp.WaitUntil(() => IsMapped() != wasMapped);

        window.Click(tab.FindControl<RadioButton>("xe_ShowTalkers")!);
        tab.FindControl<ListBox>("xe_Talkers")!.SelectedItem = devices.Talkers.Single(d => d.Name == "Stage Box 1");
        HeadlessApp.WaitUntil(() => tab.GetVisualDescendants().OfType<StreamOutput>().Count() == 2);
        Assert.False(tab.FindControl<DockPanel>("xe_ListenersMatrix")!.IsVisible);
        window.Close();
    }
}
