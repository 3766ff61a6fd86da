using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using TelbeVo.Controls.Overview;
using TelbeVo.Controls.Overview.Matrix;
using ViewModels.Overview;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// U2 Overview tab on the sample network state: the talker × listener matrix, its connections,
/// connect and disconnect by clicking a cross point.
/// </summary>
public class OverviewTabTests(TabsServiceFixture fixture) : IClassFixture<TabsServiceFixture>
{
    [AvaloniaFact]
    public void U2_MatrixShowsTheSampleConnections_AndAClickDisconnectsAndConnects()
    {
        using var session = fixture.OpenSession();
        var vm = (OverviewMainTabViewModel)session.Get<IOverviewMainTabViewModel>();
        var tab = new OverviewMainTab { DataContext = vm };
        var window = new Window { Content = tab, Width = 1200, Height = 800 };
        window.Show();
        var matrix = tab.FindControl<OverviewMatrix>("xe_Matrix")!;

        HeadlessApp.WaitUntil(() => matrix.Pairs.Count == 4);
        Assert.Equal(["Stage Box 1", "Stage Box 2"], vm.Talkers.Select(t => t.Name));
        Assert.Equal(["Amp Rack A", "Amp Rack B"], vm.Listeners.Select(l => l.Name));

        DevicePair Pair() => matrix.Pairs.Single(p => p.Listener.Name == "Amp Rack A" && p.Talker.Name == "Stage Box 1");
        HeadlessApp.WaitUntil(() => Pair().Squares.Single().Connection is not null);

        matrix.Click(Pair().Squares.Single().Bounds.Center);
        HeadlessApp.WaitUntil(() => Pair().IsFullyExpanded() && Pair().Squares.Count == 4);
        ConnectionSquare MainToMain() => Pair().Squares.Single(s => s.LocalHorizontalIndex == 0 && s.LocalVerticalIndex == 0);
        Assert.Equal(ViewModels.CommonObservables.ConnectionState.Connected, MainToMain().Connection!.Value.Primary);

        matrix.Click(MainToMain().Bounds.Center);
        HeadlessApp.WaitUntil(() => MainToMain().Connection is null);

        matrix.Click(MainToMain().Bounds.Center);
        HeadlessApp.WaitUntil(() => MainToMain().Connection is not null);
        window.Close();
    }
}
