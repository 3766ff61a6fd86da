using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using TelbeVo.Controls.Network;
using ViewModels.Network;
using ViewModels.Network.Diagram;
using ViewModels.Services;
using ViewModels.Utils;
using Tests.Service;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// The Network tab on the sample network state: the diagram laid out by the layout service with a
/// box per device, its cable length and a line from each to the switch on its gPTP path, find device (found: selected;
/// not found: the notice), and the vendor table resource the diagram service reads (it holds a registered OUI).
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class NetworkTabTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void DiagramShowsTheDevices_AndFindDeviceSelectsOne()
    {
        // The table (built from ieee-data's IEEE MA-L registry) is keyed as ClockId.AsOui24 forms its clock identity's OUI.
        Assert.Contains(new Model.Controller.ClockId(0x001BC5FFFE000001).AsOui24, System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(
            ResourcesUtils.ReadTextResourceAsync(typeof(NetworkDiagramService).Assembly, "Utils.oui.json").Result)!["oui_24"].Keys);

        using var session = TabsSession.OpenWithSample(service);
        var vm = (NetworkMainTabViewModel)session.Get<INetworkMainTabViewModel>();
        var diagram = (NetworkDiagramViewModel)vm.NetworkStatusVM.NetworkDiagramVM;
        var tab = new NetworkMainTab { DataContext = vm };
        var window = new Window { Content = tab, Width = 1400, Height = 900 };
        window.Show();

        HeadlessApp.WaitUntil(() => diagram.LayoutDefinition?.ItemsLayout.Count(i => i.Item is DiagramEntity) == 4);
        HeadlessApp.WaitUntil(() => tab.GetVisualDescendants().OfType<ToggleButton>().Count(b => b.DataContext is DiagramEntity) == 4);
        HeadlessApp.WaitUntil(() => diagram.LayoutDefinition!.EdgesLayout.Count(e => e is { OriginDevice: DiagramEntity, TargetDevice: DiagramSwitch }) == 4);
        // Each device's cable box shows its propagation delay as a length: 420 ns and 380 ns.
        var lengths = tab.GetVisualDescendants().OfType<TextBlock>().Where(t => t.DataContext is DiagramCableBox).Select(t => t.Text);
        Assert.Equal(["76 m", "76 m", "84 m", "84 m"], lengths.Order());

        tab.FindControl<TextBox>("xe_FindName")!.Text = "no such device";
        window.Click(tab.FindControl<Button>("xe_FindDevice")!);
        HeadlessApp.WaitUntil(() => diagram.IsDeviceNotFoundVisible);

        tab.FindControl<TextBox>("xe_FindName")!.Text = "Amp Rack B";
        window.Click(tab.FindControl<Button>("xe_FindDevice")!);
        HeadlessApp.WaitUntil(() => diagram.LayoutDefinition!.ItemsLayout.Select(i => i.Item).OfType<DiagramEntity>().Single(e => e.Name == "Amp Rack B").IsSelected);
        window.Close();
    }

    /// <summary>
    /// A device added alone (as the device picker adds one) links only to its grandmaster switch: the diagram shows
    /// the device and its line to that switch.
    /// </summary>
    [AvaloniaFact]
    public async Task DiagramShowsADeviceWhoseOnlyLinkIsItsGrandmasterSwitch()
    {
        using var session = TabsSession.Open(service);
        var diagram = (NetworkDiagramViewModel)session.Get<INetworkDiagramViewModel>();
        var devices = session.Get<Model.Controller.IDevicesService>();
        await devices.LoadVirtualEntityModel(ServiceFixture.DataFile("sample-entity-model.galrilor"), "Lone box");
        try
        {
            HeadlessApp.WaitUntil(() => diagram.LayoutDefinition?.EdgesLayout.Count(e => e is { OriginDevice: DiagramEntity, TargetDevice: DiagramSwitch }) == 1);
        }
        finally
        {
            await devices.UnloadVirtualEntities(devices.GetDevices().Select(d => d.EntityId));
            HeadlessApp.WaitUntil(() => devices.GetDevices().Count == 0);
        }
    }
}
