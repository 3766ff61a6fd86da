/*
 * A single headless test shows the Overview tab for the sample network and works through the
 * matrix, the sort order, the Devices button and both Show-in-Routing commands. Each step relies
 * on the state the previous one left behind; for example, the main-to-main square exists only
 * after its pair is expanded. Every asynchronous result is polled with HeadlessApp.WaitUntil.
 */
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using TelbeVo.Controls.Overview;
using TelbeVo.Controls.Overview.Matrix;
using ViewModels.CommonObservables;
using ViewModels.Devices;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Overview;
using ViewModels.Routing;
using Tests.Service;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// The Overview tab on the sample network state: the talker × listener matrix with the sample's
/// connections; a click on a collapsed cross point expands, on a stream cross point disconnects or
/// connects; the sort order button.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class OverviewTabTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void MatrixShowsTheSampleConnections_AndAClickDisconnectsAndConnects()
    {
        using var session = TabsSession.OpenWithSample(service);
        var vm = (OverviewMainTabViewModel)session.Get<IOverviewMainTabViewModel>();
        var tab = new OverviewMainTab { DataContext = vm };
        var window = new Window { Content = tab, Width = 1200, Height = 800 };
        window.Show();
        var matrix = tab.FindControl<OverviewMatrix>("xe_Matrix")!;

        // There are four pairs, one for each of the 2 talkers × 2 listeners.
        HeadlessApp.WaitUntil(() => matrix.Pairs.Count == 4);
        Assert.Equal(["Stage Box 1", "Stage Box 2"], vm.Talkers.Select(t => t.Name));
        Assert.Equal(["Amp Rack A", "Amp Rack B"], vm.Listeners.Select(l => l.Name));
        Assert.Equal("Device name", tab.FindControl<DropDownButton>("xe_Sorting")!.Content);
        window.Click(tab.FindControl<Button>("xe_SortingOrder")!);
        Assert.Equal(["Stage Box 2", "Stage Box 1"], vm.Talkers.Select(t => t.Name));
        // The second click restores the ascending order that vm.Talkers is read in later.
        window.Click(tab.FindControl<Button>("xe_SortingOrder")!);

        // Both local functions query the matrix again on each call, because expanding a pair
        // rebuilds its squares.
        DevicePair Pair() => matrix.Pairs.Single(p => p.Listener.Name == "Amp Rack A" && p.Talker.Name == "Stage Box 1");
        ConnectionSquare MainToMain() => Pair().Squares.Single(s => s.LocalHorizontalIndex == 0 && s.LocalVerticalIndex == 0);
        void Click(ConnectionSquare square)
        {
            // Each click waits until the app state is no longer processing, so it lands after the
            // previous connect or disconnect has finished.
            HeadlessApp.WaitUntil(() => !vm.AppState.IsProcessing);
            matrix.Click(square.Bounds.Center);
        }

        // A collapsed pair holds a single square, which is clicked only once its connection is
        // known.
        HeadlessApp.WaitUntil(() => Pair().Squares.Single().Connection is not null);
        Click(Pair().Squares.Single());
        // Expansion replaces that one square with four.
        HeadlessApp.WaitUntil(() => Pair().IsFullyExpanded() && Pair().Squares.Count == 4);
        Assert.Equal(ConnectionState.Connected, MainToMain().Connection!.Value.Primary);

        // The first click on a connected square disconnects it. The second click at 392 connects
        // it again.
        Click(MainToMain());
        HeadlessApp.WaitUntil(() => MainToMain().Connection is null);

        Click(MainToMain());
        HeadlessApp.WaitUntil(() => MainToMain().Connection?.Primary == ConnectionState.Connected);

        // The Devices button brings the main window to the Devices tab.
        window.Click(tab.FindControl<Button>("xe_ShowDevicesTab")!);
        var main = (MainWindowViewModel)session.Get<IMainWindowViewModel>();
        Assert.IsAssignableFrom<IDevicesMainTabViewModel>(main.SelectedTab);

        // Show in Routing brings the Routing tab with that talker, then that listener, selected.
        var routing = (RoutingMainTabViewModel)session.Get<IRoutingMainTabViewModel>();
        var devices = (RoutingDevicesSectionViewModel)routing.DevicesSectionViewModel;
        // Index 1 picks the second stream of Stage Box 2, which shows that the talker itself, not
        // just its first stream, is selected in Routing.
        vm.ShowTalkerStreamCommand.Execute(vm.Talkers.Single(t => t.Name == "Stage Box 2").ViewStreams[1]);
        Assert.Same(routing, main.SelectedTab);
        Assert.True(devices.ShowTalkers);
        Assert.Equal("Stage Box 2", devices.SelectedTalker?.Name);
        vm.ShowListenerStreamCommand.Execute(vm.Listeners.Single(l => l.Name == "Amp Rack A").ViewStreams[1]);
        Assert.False(devices.ShowTalkers);
        Assert.Equal(["Amp Rack A"], devices.SelectedListeners.Select(l => l.Name));
        window.Close();
    }
}
