using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Interactivity;
using Avalonia.VisualTree;
using System.Reflection;
using System.Text.Json.Nodes;
using Model.StreamConnections;
using Model.SystemId;
using Model.StreamInfo;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Routing;
using TelbeVo.DialogsAndWindows;
using TelbeVo.Controls.Routing.Matrix;
using ViewModels.CommandArgs;
using ViewModels.CommonObservables;
using ViewModels.Routing;
using ViewModels.Services.Interfaces;
using Tests.Service;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// The Routing tab on the sample network state: a listener's connected streams as StreamInput cards
/// beside its channel matrix (a click expands a block, with labelled channel rows that show the
/// talker's signal presence, then maps or unmaps a channel; with a listener of another kind, a text
/// in place of the matrix), and a talker's streams as StreamOutput
/// cards that name their listener, number their channels and set a presentation time.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class RoutingTabTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void ListenerMatrixExpandsAndTogglesAMapping_AndTalkerStreamsShowAsCards()
    {
        using var session = TabsSession.OpenWithSample(service);
        var vm = (RoutingMainTabViewModel)session.Get<IRoutingMainTabViewModel>();
        var tab = new RoutingMainTab { DataContext = vm };
        var window = new Window { Content = tab, Width = 1400, Height = 900 };
        window.Show();
        // The signal-presence dots are a preview feature.
        session.Get<IAppSettingsService>().ShowPreviewFeatures = true;
        var devices = (RoutingDevicesSectionViewModel)vm.DevicesSectionViewModel;
        HeadlessApp.WaitUntil(() => devices.Listeners.Count == 2 && devices.Talkers.Count == 2);

        tab.FindControl<ListBox>("xe_Listeners")!.SelectedItem = devices.Listeners.Single(d => d.Name == "Amp Rack A");
        var listeners = (ListenersRoutingMatrixViewModel)vm.MatrixSectionViewModel.ListenersMatrixViewModel;
        var matrix = tab.FindControl<RoutingMatrix>("xe_ListenersRoutingMatrix")!;
        HeadlessApp.WaitUntil(() => matrix.Pairs.Count > 0 && tab.GetVisualDescendants().OfType<StreamInput>().Any());

        var pair = matrix.Pairs[0];
        // The collapsed listener stream names the talker stream's format; its clock-domain dot is styled.
        var input = tab.GetVisualDescendants().OfType<StreamInput>().First(s => s.DataContext == pair.DrawingStreamItem.CoreStreamItem);
        Assert.Equal("8 channels, 48 kHz", input.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Classes.Contains("CollapsedHeader")).Text);
        Assert.NotNull(input.GetVisualDescendants().OfType<CircleItem>().First(c => c.Classes.Contains("DomainError")).Background);
        // Its connection is not redundant, so it shows no primary and secondary stream dots.
        Assert.DoesNotContain(input.GetVisualDescendants().OfType<InterfaceIcon>(), i => i.IsVisible);
        matrix.Click(pair.Squares[0].Bounds.Center);
        HeadlessApp.WaitUntil(() => matrix.Pairs[0].IsFullyExpanded() && matrix.Pairs[0].Squares.Count > 1);

        var square = matrix.Pairs[0].Squares[0];
        // A block's mapping overview, drawn in each square of a half-expanded block, fits in one square.
        var dims = new ListenersMatrixDimensions();
        double Overview(int count) => count * dims.MappingOverviewSquareLength + (count - 1) * dims.MappingOverviewSquareSpacing;
        Assert.True(Overview(square.StreamChannelsCount) <= square.Bounds.Height && Overview(square.ClusterCount) <= square.Bounds.Width);
        bool IsMapped() => listeners.InputChannelMappings.HasMapping(square.StreamIndex, square.StreamChannelIndex, square.ClusterIndex, out _);
        var wasMapped = IsMapped();
        matrix.Click(square.Bounds.Center);
        HeadlessApp.WaitUntil(() => IsMapped() != wasMapped);
        // The expanded listener stream labels each channel row with the talker channel it receives,
        // and shows the signal the talker reports on channels 1 and 3.
        HeadlessApp.WaitUntil(() => input.GetVisualDescendants().OfType<TextBlock>().Count(t => t.Classes.Contains("ExpandedName") && t.IsEffectivelyVisible && t.Text == "Main Ch") == 8);
        HeadlessApp.WaitUntil(() => input.GetVisualDescendants().OfType<Border>().Count(b => b.Classes.Contains("isSignalPresent") && b.IsEffectivelyVisible) == 2);
        // With a listener of another kind (other streams and clusters) also selected, the empty matrix says why.
        tab.FindControl<ListBox>("xe_Listeners")!.SelectedItems!.Add(devices.Listeners.Single(d => d.Name == "Amp Rack B"));
        HeadlessApp.WaitUntil(() => tab.GetVisualDescendants().OfType<TextBlock>().Any(t => t.Text == TelbeVo.Properties.Resources.Routing_Matrix_DifferentCapabilities && t.IsEffectivelyVisible));

        window.Click(tab.FindControl<RadioButton>("xe_ShowTalkers")!);
        tab.FindControl<ListBox>("xe_Talkers")!.SelectedItem = devices.Talkers.Single(d => d.Name == "Stage Box 1");
        HeadlessApp.WaitUntil(() => tab.GetVisualDescendants().OfType<StreamOutput>().Count() == 2);
        // The talker card names its one listener, and a presentation time chosen from its flyout
        // reaches the service and comes back on the card.
        var card = tab.GetVisualDescendants().OfType<StreamOutput>().First();
        Assert.Equal("Amp Rack A (Main)", card.FindControl<TextBlock>("TextBlock_Subheader_ListenerName")!.Text);
        // Collapsed, it names its stream and shows its format.
        Assert.Equal("Output - Main", card.FindControl<EditableFlyoutText>("EditableFlyoutText_Header_Name")!.GetVisualDescendants().OfType<TextBlock>().Single().Text);
        Assert.Equal("8 channels, 48 kHz", card.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Classes.Contains("CollapsedHeader")).Text);
        ((RoutingOutputStream)card.DataContext!).IsExpanded = true;
        HeadlessApp.WaitUntil(() => card.GetVisualDescendants().OfType<TextBlock>().Any(t => t.Name == "TextBlock_Index" && t.Text == "8" && t.Bounds.Width > 0));
        Assert.Equal(8, card.GetVisualDescendants().OfType<Border>().First(b => b.Classes.Contains("StreamChannel")).CornerRadius.TopRight);
        var timeButton = card.FindControl<FlyoutButton>("xe_PresentationTimeButton")!;
        window.Click(timeButton);
        var oneMs = new PresentationTime(1_000_000).FormattedString;
        var option = ((Control)timeButton.FlyoutContent!).GetVisualDescendants().OfType<RadioButton>().Single(r => (string?)r.Content == oneMs);
        option.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        HeadlessApp.WaitForWindow<TorvimexDialog>().Click("xe_ButtonPrimary");
        HeadlessApp.WaitUntil(() => card.GetVisualDescendants().OfType<TextBlock>().Any(t => t.Classes.Contains("PresentationTime") && t.Text == oneMs));
        Assert.False(tab.FindControl<DockPanel>("xe_ListenersMatrix")!.IsVisible);
        window.Close();
    }

    [AvaloniaFact]
    public void TalkerEditRemovingAMapping_UnlinksItsStreamChannel()
    {
        using var session = TabsSession.OpenWithSample(service);
        var vm = (RoutingMainTabViewModel)session.Get<IRoutingMainTabViewModel>();
        var devices = (RoutingDevicesSectionViewModel)vm.DevicesSectionViewModel;
        HeadlessApp.WaitUntil(() => devices.Talkers.Count == 2);
        var talkers = (TalkersRoutingMatrixViewModel)vm.MatrixSectionViewModel.TalkersMatrixViewModel;
        devices.SelectedTalker = devices.Talkers.Single(d => d.Name == "Stage Box 1");
        HeadlessApp.WaitUntil(() => talkers.OutputChannelMappings.Any());

        // In edit mode, a click on a mapped cell removes the mapping, and the talker's stream
        // channel no longer names the cluster.
        var mapping = talkers.OutputChannelMappings.First();
        var stream = talkers.StreamOutputs.Single(s => s.Index == mapping.StreamIndex);
        var channel = stream.StreamChannels.Single(c => c.Index == mapping.StreamChannel);
        Assert.Equal((int)mapping.ClusterIndex, channel.ChannelItem?.Index);
        talkers.IsEditChecked = true;
        var group = talkers.ChannelGroups.Single(g => g.HasIndex(mapping.ClusterIndex));
        talkers.MatrixClickedCommand.Execute(new RoutingMatrixElementClickedCommandArgs(stream, group, [mapping], false));
        Assert.False(talkers.OutputChannelMappings.HasMapping(mapping, out _));
        Assert.Null(channel.ChannelItem);
        talkers.CancelEditCommand.Execute(null);
    }

    [AvaloniaFact]
    public void TalkerWithARedundantConnection_ShowsItOnce_AndLeavesNoPairSubscribedWhenDeselected()
    {
        // Stage Box 1's outputs 0 and 1 and Amp Rack A's inputs 0 and 1, connected 0 to 0 and 1 to 1,
        // become redundant pairs: one listener stream reached over both talker indexes.
        var file = ServiceFixture.SampleWith(state =>
        {
            foreach (var (entity, kind) in new[] { (0, "streamOutputs"), (2, "streamInputs") })
            {
                var streams = state["entities"]![entity]!["configurations"]![0]![kind]!;
                streams[0]!["redundantStreams"] = new JsonArray(1);
                streams[1]!["redundantStreams"] = new JsonArray(0);
            }
        });
        using var session = TabsSession.OpenWithSample(service, file);
        var vm = (RoutingMainTabViewModel)session.Get<IRoutingMainTabViewModel>();
        var devices = (RoutingDevicesSectionViewModel)vm.DevicesSectionViewModel;
        HeadlessApp.WaitUntil(() => devices.Listeners.Count == 2 && devices.Talkers.Count == 2);
        var talker = devices.Talkers.Single(d => d.Name == "Stage Box 1");
        HeadlessApp.WaitUntil(() => session.Get<IStreamConnectionsService>().GetAvailableConnectionsForTalker(talker.EntityId).Count == 2);

        var talkers = (TalkersRoutingMatrixViewModel)vm.MatrixSectionViewModel.TalkersMatrixViewModel;
        devices.SelectedTalker = talker;
        HeadlessApp.WaitUntil(() => talkers.StreamOutputs.Any());
        Assert.All(talkers.StreamOutputs, s => Assert.Single(((RoutingOutputStream)s).ListenerStreamPairs));
        // Deselecting disposes the talker's streams, which must take every pair they built with them.
        devices.SelectedTalker = null;
        HeadlessApp.WaitUntil(() => !talkers.StreamOutputs.Any());
        var handlers = (Delegate)typeof(DeviceSystemService).GetField(nameof(DeviceSystemService.SelectedSystemChanged), BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(session.Get<IDeviceSystemService>())!;
        Assert.DoesNotContain(handlers.GetInvocationList(), h => h.Target is RoutingListenerStreamPair);
    }
}
